namespace Renvato
{
  // The anonymous record NetTestCommand writes as the DNS test's argument JSON. Its fields are in
  // name order, as F# orders anonymous record fields; the names follow NetTest.DnsExternalConfig.
  public sealed class ResultSnapshot<A, B, C, D, E, F, G>
  {
    public ResultSnapshot(A dnssec, B includeSystemServers, C interQueryDelayMs, D loadPublicServers, E protocols, F queriesPerPass, G servers)
    {
      this.dnssec = dnssec;
      this.includeSystemServers = includeSystemServers;
      this.interQueryDelayMs = interQueryDelayMs;
      this.loadPublicServers = loadPublicServers;
      this.protocols = protocols;
      this.queriesPerPass = queriesPerPass;
      this.servers = servers;
    }

    public A dnssec { get; }
    public B includeSystemServers { get; }
    public C interQueryDelayMs { get; }
    public D loadPublicServers { get; }
    public E protocols { get; }
    public F queriesPerPass { get; }
    public G servers { get; }
  }
}
