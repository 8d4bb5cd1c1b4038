// Stand-in for WindowsFirewallHelper (FirewallWAS, FirewallWASRule, the rules collection and the
// rule enums). Rules can be described, but the Windows Firewall itself is only on Windows:
// FirewallWAS.Instance throws PlatformNotSupportedException saying Windows is needed.
using System;
using System.Collections.Generic;
using WindowsFirewallHelper.Collections;
using WindowsFirewallHelper.FirewallRules;

namespace WindowsFirewallHelper
{
    public enum FirewallAction
    {
        Block = 0,
        Allow = 1,
    }

    public enum FirewallDirection
    {
        Inbound = 1,
        Outbound = 2,
    }

    [Flags]
    public enum FirewallProfiles
    {
        Domain = 1,
        Private = 2,
        Public = 4,
    }

    public sealed class FirewallProtocol
    {
        public int ProtocolNumber { get; }

        private FirewallProtocol(int protocolNumber)
        {
            ProtocolNumber = protocolNumber;
        }

        public static FirewallProtocol ICMPv4 { get; } = new FirewallProtocol(1);
        public static FirewallProtocol ICMPv6 { get; } = new FirewallProtocol(58);
    }

    /// <summary>The Windows Firewall with Advanced Security.</summary>
    public sealed class FirewallWAS
    {
        private FirewallWAS()
        {
        }

        public static FirewallWAS Instance =>
            throw new PlatformNotSupportedException("The Windows Firewall needs Windows.");

        public IFirewallWASRulesCollection<FirewallWASRule> Rules =>
            throw new PlatformNotSupportedException("The Windows Firewall needs Windows.");
    }
}

namespace WindowsFirewallHelper.Collections
{
    public interface IFirewallWASRulesCollection<T> : ICollection<T>
    {
    }
}

namespace WindowsFirewallHelper.FirewallRules
{
    public class FirewallWASRule
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public FirewallAction Action { get; set; }
        public FirewallDirection Direction { get; set; }
        public FirewallProfiles Profiles { get; set; }
        public FirewallProtocol Protocol { get; set; }

        public FirewallWASRule(string name, FirewallAction action, FirewallDirection direction, FirewallProfiles profiles)
        {
            Name = name;
            Action = action;
            Direction = direction;
            Profiles = profiles;
        }
    }
}
