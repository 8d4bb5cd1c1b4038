/*
 * Provides field-by-field ordering, equality and hashing for network adapter, virtualization,
 * Defender, Windows security and Mac security report records. Each Compare method is
 * lexicographic: it checks fields in a fixed order and returns the first nonzero result. Each
 * "With" variant runs the same field chain but passes a caller-supplied IComparer in place of F#'s
 * LanguagePrimitives.GenericComparer. Ordering of a Windows security section is split in two: the
 * From methods compare the firewall profiles and UAC, then hand over to the plain method for the
 * remaining fields. No method reads its trailing Unit argument, and internal calls pass null for
 * it.
 */
namespace Renvato {
  using System.Collections;
  using Microsoft.FSharp.Core;

  public static partial class TransientReportTypes {
    /// <summary>
    /// Orders two adapters with F#'s default generic comparer by MAC option, address array, DNS
    /// array and gateway option, then by interfaceKind. Fields outside these five, such as
    /// adapterName, linkSpeed and isEnabled, never change the result. Neither argument is
    /// null-checked, and the field results are returned as they are rather than as -1/0/1, so
    /// callers should test only the sign.
    /// </summary>
    internal static int CompareNetworkAdapters(TransientReportTypes.NetworkAdapter left, TransientReportTypes.NetworkAdapter right, Unit unit) {
      // In F# generic comparison, None sorts before any Some, and two Some values compare their
      // strings ordinally. So left None against right Some "x" gives a negative value, and no
      // later field is read.
      int macOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.macAddressValue, right.macAddressValue);
      bool macBefore = macOrder < 0;
      int result;
      // Only a result of exactly 0 lets the next field be consulted. Any negative or positive
      // value is returned at once, and that is what makes the order lexicographic.
      if (macBefore) {
        result = macOrder;
      } else {
        bool macAfter = macOrder > 0;
        if (macAfter) {
          result = macOrder;
        } else {
          // F# generic comparison of arrays compares lengths first and elements only when the
          // lengths match. So ["z"] sorts before ["a"; "b"] even though "z" > "a", and two
          // equal-length arrays are decided by their first differing element.
          int addressOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, left.addressList, right.addressList);
          bool addressBefore = addressOrder < 0;
          if (addressBefore) {
            result = addressOrder;
          } else {
            bool addressAfter = addressOrder > 0;
            if (addressAfter) {
              result = addressOrder;
            } else {
              // The DNS list is compared the same way: by length first, then by elements pairwise.
              int dnsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, left.dnsList, right.dnsList);
              bool dnsBefore = dnsOrder < 0;
              if (dnsBefore) {
                result = dnsOrder;
              } else {
                bool dnsAfter = dnsOrder > 0;
                if (dnsAfter) {
                  result = dnsOrder;
                } else {
                  // The gateway is optional. An absent gateway sorts before any present one, and
                  // two present gateways compare as ordinal text.
                  int gatewayOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.gatewayAddress, right.gatewayAddress);
                  bool gatewayBefore = gatewayOrder < 0;
                  if (gatewayBefore) {
                    result = gatewayOrder;
                  } else {
                    bool gatewayAfter = gatewayOrder > 0;
                    if (gatewayAfter) {
                      result = gatewayOrder;
                    } else {
                      // The last tie-breaker calls string.CompareOrdinal directly, so the comparer
                      // is not involved. A null kind sorts before any non-null kind, and two nulls
                      // give 0. For "Ethernet" against "Wireless", 'E' (69) is below 'W' (87), so
                      // the result is negative.
                      result = string.CompareOrdinal(left.interfaceKind, right.interfaceKind);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    
    /// <summary>
    /// Runs the same five-field chain in the same order as CompareNetworkAdapters, but hands the
    /// caller's comparer to every option and array comparison. The two methods must list the same
    /// fields in the same order, or orderings taken through the two paths will disagree.
    /// </summary>
    internal static int CompareNetworkAdaptersWith(IComparer comparer, TransientReportTypes.NetworkAdapter left, TransientReportTypes.NetworkAdapter right, Unit unit) {
      int macOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.macAddressValue, right.macAddressValue);
      bool macBefore = macOrder < 0;
      int result;
      if (macBefore) {
        result = macOrder;
      } else {
        bool macAfter = macOrder > 0;
        if (macAfter) {
          result = macOrder;
        } else {
          // The address and DNS arrays go through the supplied comparer, which still applies F#'s
          // length-first array rule.
          int addressOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comparer, left.addressList, right.addressList);
          bool addressBefore = addressOrder < 0;
          if (addressBefore) {
            result = addressOrder;
          } else {
            bool addressAfter = addressOrder > 0;
            if (addressAfter) {
              result = addressOrder;
            } else {
              int dnsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comparer, left.dnsList, right.dnsList);
              bool dnsBefore = dnsOrder < 0;
              if (dnsBefore) {
                result = dnsOrder;
              } else {
                bool dnsAfter = dnsOrder > 0;
                if (dnsAfter) {
                  result = dnsOrder;
                } else {
                  int gatewayOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.gatewayAddress, right.gatewayAddress);
                  bool gatewayBefore = gatewayOrder < 0;
                  if (gatewayBefore) {
                    result = gatewayOrder;
                  } else {
                    bool gatewayAfter = gatewayOrder > 0;
                    if (gatewayAfter) {
                      result = gatewayOrder;
                    } else {
                      // The final step ignores the supplied comparer and always uses ordinal
                      // comparison on interfaceKind.
                      result = string.CompareOrdinal(left.interfaceKind, right.interfaceKind);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    
    /// <summary>
    /// Folds all eight adapter fields into one int, the same eight that NetworkAdapterEquals tests.
    /// Each step sets hash to the constant plus the field's hash plus (hash &lt;&lt; 6) + (hash
    /// &gt;&gt; 2) of the running value. Because every step depends on the previous one, changing
    /// the order of these lines changes every hash produced.
    /// </summary>
    internal static int HashNetworkAdapter(IEqualityComparer comparer, TransientReportTypes.NetworkAdapter adapter, Unit unit) {
      int hash = 0;
      string kind = adapter.interfaceKind;
      // The running value is still 0 here, so the mix term is (0 << 6) + (0 >> 2) = 0, and the
      // first value is just the constant plus interfaceKind's hash. A null kind contributes 0.
      // interfaceKind and adapterName use string.GetHashCode directly rather than the comparer.
      hash = -1640531527 + ((kind == null) ? 0 : kind.GetHashCode()) + ((hash << 6) + (hash >> 2));
      // The option and array fields are hashed through the supplied comparer, and the gateway goes
      // first among them.
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, adapter.gatewayAddress) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comparer, adapter.dnsList) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comparer, adapter.addressList) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, adapter.macAddressValue) + ((hash << 6) + (hash >> 2));
      // The enabled flag contributes 1 when true and 0 when false.
      hash = -1640531527 + (adapter.isEnabled ? 1 : 0) + ((hash << 6) + (hash >> 2));
      long speed = adapter.linkSpeed;
      // The 64-bit link speed is folded to 32 bits by XOR of its low and high halves. A speed of
      // 1,000,000,000 fits in the low half and contributes itself. A speed of 4,294,967,297 has 1
      // in both halves and folds to 0.
      hash = -1640531527 + ((int)speed ^ (int)(speed >> 32)) + ((hash << 6) + (hash >> 2));
      // adapterName is mixed in last, with null contributing 0 just as for interfaceKind.
      hash = -1640531527 + ((adapter.adapterName == null) ? 0 : adapter.adapterName.GetHashCode()) + ((hash << 6) + (hash >> 2));
      return hash;
    }
    
    /// <summary>
    /// Returns true only when all eight fields match. A null right gives false, but left is
    /// dereferenced without a check. The name, link speed and enabled flag are tested first with
    /// plain equality. Then MAC, addresses, DNS and gateway are tested through the comparer, and
    /// interfaceKind last. The first mismatch yields false, and no later field is read.
    /// </summary>
    internal static bool NetworkAdapterEquals(TransientReportTypes.NetworkAdapter left, TransientReportTypes.NetworkAdapter right, IEqualityComparer comparer, Unit unit) {
      bool hasOther = right is not null;
      bool result;
      if (hasOther) {
        // Static string.Equals is ordinal and case-sensitive. Two null names count as equal, and
        // null against non-null counts as unequal.
        bool nameEqual = string.Equals(left.adapterName, right.adapterName);
        if (nameEqual) {
          // linkSpeed and isEnabled are compared with ==, so the comparer has no say over them.
          bool speedEqual = left.linkSpeed == right.linkSpeed;
          if (speedEqual) {
            bool enabledEqual = left.isEnabled == right.isEnabled;
            if (enabledEqual) {
              bool macEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.macAddressValue, right.macAddressValue);
              if (macEqual) {
                // F# generic equality on arrays needs equal lengths and pairwise equal elements.
                // The same entries in a different order are therefore not equal.
                bool addressesEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comparer, left.addressList, right.addressList);
                if (addressesEqual) {
                  bool dnsEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comparer, left.dnsList, right.dnsList);
                  if (dnsEqual) {
                    bool gatewayEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.gatewayAddress, right.gatewayAddress);
                    if (gatewayEqual) {
                      // interfaceKind decides the result once every earlier field has matched, and
                      // it uses the same ordinal, null-tolerant rule as the name.
                      result = string.Equals(left.interfaceKind, right.interfaceKind);
                    } else {
                      result = false;
                    }
                  } else {
                    result = false;
                  }
                } else {
                  result = false;
                }
              } else {
                result = false;
              }
            } else {
              result = false;
            }
          } else {
            result = false;
          }
        } else {
          result = false;
        }
      } else {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// Orders virtualization sections with the default comparer by vmConfidenceValue,
    /// vdiVendorValue, vdiConfidenceValue, clientHostValue and then sessionNameValue. All five are
    /// optional strings. The confidence values are compared as text, not as numbers, so Some "9"
    /// sorts after Some "10" because '9' is above '1'. An absent value sorts before any present
    /// one.
    /// </summary>
    internal static int CompareVirtualizationSections(TransientReportTypes.VirtualizationSection left, TransientReportTypes.VirtualizationSection right, Unit unit) {
      int vmOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.vmConfidenceValue, right.vmConfidenceValue);
      bool vmBefore = vmOrder < 0;
      int result;
      if (vmBefore) {
        result = vmOrder;
      } else {
        bool vmAfter = vmOrder > 0;
        if (vmAfter) {
          result = vmOrder;
        } else {
          int vendorOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.vdiVendorValue, right.vdiVendorValue);
          bool vendorBefore = vendorOrder < 0;
          if (vendorBefore) {
            result = vendorOrder;
          } else {
            bool vendorAfter = vendorOrder > 0;
            if (vendorAfter) {
              result = vendorOrder;
            } else {
              // The VDI confidence is consulted only when the VM confidence and the vendor both
              // tie.
              int vdiOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.vdiConfidenceValue, right.vdiConfidenceValue);
              bool vdiBefore = vdiOrder < 0;
              if (vdiBefore) {
                result = vdiOrder;
              } else {
                bool vdiAfter = vdiOrder > 0;
                if (vdiAfter) {
                  result = vdiOrder;
                } else {
                  int hostOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.clientHostValue, right.clientHostValue);
                  bool hostBefore = hostOrder < 0;
                  if (hostBefore) {
                    result = hostOrder;
                  } else {
                    bool hostAfter = hostOrder > 0;
                    if (hostAfter) {
                      result = hostOrder;
                    } else {
                      // The session name is the last field, so its result is returned directly. No
                      // sign test is needed because nothing follows it.
                      result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.sessionNameValue, right.sessionNameValue);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    
    /// <summary>
    /// Uses the same field order as CompareVirtualizationSections, with the caller's comparer
    /// passed to every step, including the last.
    /// </summary>
    internal static int CompareVirtualizationSectionsWith(IComparer comparer, TransientReportTypes.VirtualizationSection left, TransientReportTypes.VirtualizationSection right, Unit unit) {
      int vmOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.vmConfidenceValue, right.vmConfidenceValue);
      bool vmBefore = vmOrder < 0;
      int result;
      if (vmBefore) {
        result = vmOrder;
      } else {
        bool vmAfter = vmOrder > 0;
        if (vmAfter) {
          result = vmOrder;
        } else {
          int vendorOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.vdiVendorValue, right.vdiVendorValue);
          bool vendorBefore = vendorOrder < 0;
          if (vendorBefore) {
            result = vendorOrder;
          } else {
            bool vendorAfter = vendorOrder > 0;
            if (vendorAfter) {
              result = vendorOrder;
            } else {
              int vdiOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.vdiConfidenceValue, right.vdiConfidenceValue);
              bool vdiBefore = vdiOrder < 0;
              if (vdiBefore) {
                result = vdiOrder;
              } else {
                bool vdiAfter = vdiOrder > 0;
                if (vdiAfter) {
                  result = vdiOrder;
                } else {
                  int hostOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.clientHostValue, right.clientHostValue);
                  bool hostBefore = hostOrder < 0;
                  if (hostBefore) {
                    result = hostOrder;
                  } else {
                    bool hostAfter = hostOrder > 0;
                    if (hostAfter) {
                      result = hostOrder;
                    } else {
                      // The last field returns the comparer's result as it is, which matches the
                      // plain method's behaviour.
                      result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.sessionNameValue, right.sessionNameValue);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    
    /// <summary>
    /// Orders Defender sections with the default comparer by tamperFlag, then quickScanStamp,
    /// fullScanStamp, threatCount and finally signatureAge. The stamps are strings and compare as
    /// ordinal text without any parsing. The counts and ages are ints and compare numerically.
    /// </summary>
    internal static int CompareDefenderSections(TransientReportTypes.DefenderSection left, TransientReportTypes.DefenderSection right, Unit unit) {
      // For an optional bool the order is None, then Some false, then Some true. So a section with
      // no tamper flag sorts before one whose flag is false.
      int tamperOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, left.tamperFlag, right.tamperFlag);
      bool tamperBefore = tamperOrder < 0;
      int result;
      if (tamperBefore) {
        result = tamperOrder;
      } else {
        bool tamperAfter = tamperOrder > 0;
        if (tamperAfter) {
          result = tamperOrder;
        } else {
          // The scan stamps compare character by character. A stamp text that is a prefix of
          // another sorts first.
          int quickScanOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.quickScanStamp, right.quickScanStamp);
          bool quickScanBefore = quickScanOrder < 0;
          if (quickScanBefore) {
            result = quickScanOrder;
          } else {
            bool quickScanAfter = quickScanOrder > 0;
            if (quickScanAfter) {
              result = quickScanOrder;
            } else {
              int fullScanOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.fullScanStamp, right.fullScanStamp);
              bool fullScanBefore = fullScanOrder < 0;
              if (fullScanBefore) {
                result = fullScanOrder;
              } else {
                bool fullScanAfter = fullScanOrder > 0;
                if (fullScanAfter) {
                  result = fullScanOrder;
                } else {
                  // Threat counts compare as numbers: Some 3 against Some 10 is negative, while
                  // None sorts before both.
                  int threatOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, left.threatCount, right.threatCount);
                  bool threatBefore = threatOrder < 0;
                  if (threatBefore) {
                    result = threatOrder;
                  } else {
                    bool threatAfter = threatOrder > 0;
                    if (threatAfter) {
                      result = threatOrder;
                    } else {
                      // signatureAge is the last tie-breaker, and its comparison result is
                      // returned as it is.
                      result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, left.signatureAge, right.signatureAge);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    
    /// <summary>
    /// Uses the same five-field chain as CompareDefenderSections, with the caller's comparer passed
    /// to each generic comparison.
    /// </summary>
    internal static int CompareDefenderSectionsWith(IComparer comparer, TransientReportTypes.DefenderSection left, TransientReportTypes.DefenderSection right, Unit unit) {
      int tamperOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.tamperFlag, right.tamperFlag);
      bool tamperBefore = tamperOrder < 0;
      int result;
      if (tamperBefore) {
        result = tamperOrder;
      } else {
        bool tamperAfter = tamperOrder > 0;
        if (tamperAfter) {
          result = tamperOrder;
        } else {
          int quickScanOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.quickScanStamp, right.quickScanStamp);
          bool quickScanBefore = quickScanOrder < 0;
          if (quickScanBefore) {
            result = quickScanOrder;
          } else {
            bool quickScanAfter = quickScanOrder > 0;
            if (quickScanAfter) {
              result = quickScanOrder;
            } else {
              int fullScanOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.fullScanStamp, right.fullScanStamp);
              bool fullScanBefore = fullScanOrder < 0;
              if (fullScanBefore) {
                result = fullScanOrder;
              } else {
                bool fullScanAfter = fullScanOrder > 0;
                if (fullScanAfter) {
                  result = fullScanOrder;
                } else {
                  int threatOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.threatCount, right.threatCount);
                  bool threatBefore = threatOrder < 0;
                  if (threatBefore) {
                    result = threatOrder;
                  } else {
                    bool threatAfter = threatOrder > 0;
                    if (threatAfter) {
                      result = threatOrder;
                    } else {
                      result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.signatureAge, right.signatureAge);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    
    /// <summary>
    /// Compares only the tail of a Windows security section: shell SmartScreen text, Edge
    /// SmartScreen text, the Defender section, the ASR summary and the controlled folder access
    /// flag. The firewall profiles and UAC level are compared by
    /// CompareWindowsSecuritySectionsFrom, which calls this method once those tie. None of the
    /// compare methods here reads the three SecurityCenterProduct fields.
    /// </summary>
    internal static int CompareWindowsSecuritySections(TransientReportTypes.WindowsSecuritySection left, TransientReportTypes.WindowsSecuritySection right, Unit unit) {
      // The SmartScreen texts are optional strings: absent sorts first, and present values compare
      // ordinally.
      int shellOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.shellSmartScreenText, right.shellSmartScreenText);
      bool shellBefore = shellOrder < 0;
      int result;
      if (shellBefore) {
        result = shellOrder;
      } else {
        bool shellAfter = shellOrder > 0;
        if (shellAfter) {
          result = shellOrder;
        } else {
          int edgeOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.edgeSmartScreenText, right.edgeSmartScreenText);
          bool edgeBefore = edgeOrder < 0;
          if (edgeBefore) {
            result = edgeOrder;
          } else {
            bool edgeAfter = edgeOrder > 0;
            if (edgeAfter) {
              result = edgeOrder;
            } else {
              // A missing Defender section sorts before a present one. Two present sections are
              // ordered by whatever comparison the generic comparer obtains from the
              // DefenderSection type.
              int defenderOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TransientReportTypes.DefenderSection>>(LanguagePrimitives.GenericComparer, left.defenderSection, right.defenderSection);
              bool defenderBefore = defenderOrder < 0;
              if (defenderBefore) {
                result = defenderOrder;
              } else {
                bool defenderAfter = defenderOrder > 0;
                if (defenderAfter) {
                  result = defenderOrder;
                } else {
                  // The ASR summary is compared as optional text only after the Defender sections
                  // tie.
                  int asrOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.asrSummaryText, right.asrSummaryText);
                  bool asrBefore = asrOrder < 0;
                  if (asrBefore) {
                    result = asrOrder;
                  } else {
                    bool asrAfter = asrOrder > 0;
                    if (asrAfter) {
                      result = asrOrder;
                    } else {
                      // The controlled folder access flag orders None, then Some false, then Some
                      // true, and ends the chain.
                      result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, left.controlledFolderAccessFlag, right.controlledFolderAccessFlag);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    
    /// <summary>
    /// A positive previous is returned unchanged, and no field is read. A zero or negative previous
    /// falls through and plays no further part. For example, previous -1 with every field equal
    /// returns 0 from the tail call. The full order is domain, private and public firewall profile,
    /// UAC, then the five fields of CompareWindowsSecuritySections.
    /// </summary>
    internal static int CompareWindowsSecuritySectionsFrom(TransientReportTypes.WindowsSecuritySection left, TransientReportTypes.WindowsSecuritySection right, int previous, Unit unit) {
      bool previousAfter = previous > 0;
      int result;
      if (previousAfter) {
        result = previous;
      } else {
        // The firewall profiles are optional records. An absent profile sorts first, and two
        // present ones are ordered by the FirewallProfile type's own comparison under the default
        // comparer.
        int domainOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(LanguagePrimitives.GenericComparer, left.firewallDomainProfile, right.firewallDomainProfile);
        bool domainBefore = domainOrder < 0;
        if (domainBefore) {
          result = domainOrder;
        } else {
          bool domainAfter = domainOrder > 0;
          if (domainAfter) {
            result = domainOrder;
          } else {
            // The private profile is read only when the domain profiles tie, and the public
            // profile only when both of those tie.
            int privateOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(LanguagePrimitives.GenericComparer, left.firewallPrivateProfile, right.firewallPrivateProfile);
            bool privateBefore = privateOrder < 0;
            if (privateBefore) {
              result = privateOrder;
            } else {
              bool privateAfter = privateOrder > 0;
              if (privateAfter) {
                result = privateOrder;
              } else {
                int publicOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(LanguagePrimitives.GenericComparer, left.firewallPublicProfile, right.firewallPublicProfile);
                bool publicBefore = publicOrder < 0;
                if (publicBefore) {
                  result = publicOrder;
                } else {
                  bool publicAfter = publicOrder > 0;
                  if (publicAfter) {
                    result = publicOrder;
                  } else {
                    // The UAC level compares as optional ordinal text, so Some "2" sorts after
                    // Some "10".
                    int uacOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.uacLevelText, right.uacLevelText);
                    bool uacBefore = uacOrder < 0;
                    if (uacBefore) {
                      result = uacOrder;
                    } else {
                      bool uacAfter = uacOrder > 0;
                      if (uacAfter) {
                        result = uacOrder;
                      } else {
                        // Once all four leading fields tie, the result is the tail comparison's
                        // result, with null passed for its Unit argument.
                        result = TransientReportTypes.CompareWindowsSecuritySections(left, right, null);
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    
    /// <summary>
    /// Tail comparison with the caller's comparer: the same five fields in the same order as
    /// CompareWindowsSecuritySections. CompareWindowsSecuritySectionsFromWith calls it so that the
    /// comparer reaches every field.
    /// </summary>
    internal static int CompareWindowsSecuritySectionsWith(IComparer comparer, TransientReportTypes.WindowsSecuritySection left, TransientReportTypes.WindowsSecuritySection right, Unit unit) {
      int shellOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.shellSmartScreenText, right.shellSmartScreenText);
      bool shellBefore = shellOrder < 0;
      int result;
      if (shellBefore) {
        result = shellOrder;
      } else {
        bool shellAfter = shellOrder > 0;
        if (shellAfter) {
          result = shellOrder;
        } else {
          int edgeOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.edgeSmartScreenText, right.edgeSmartScreenText);
          bool edgeBefore = edgeOrder < 0;
          if (edgeBefore) {
            result = edgeOrder;
          } else {
            bool edgeAfter = edgeOrder > 0;
            if (edgeAfter) {
              result = edgeOrder;
            } else {
              // Nested Defender sections receive the supplied comparer too, rather than the
              // default.
              int defenderOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TransientReportTypes.DefenderSection>>(comparer, left.defenderSection, right.defenderSection);
              bool defenderBefore = defenderOrder < 0;
              if (defenderBefore) {
                result = defenderOrder;
              } else {
                bool defenderAfter = defenderOrder > 0;
                if (defenderAfter) {
                  result = defenderOrder;
                } else {
                  int asrOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.asrSummaryText, right.asrSummaryText);
                  bool asrBefore = asrOrder < 0;
                  if (asrBefore) {
                    result = asrOrder;
                  } else {
                    bool asrAfter = asrOrder > 0;
                    if (asrAfter) {
                      result = asrOrder;
                    } else {
                      result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.controlledFolderAccessFlag, right.controlledFolderAccessFlag);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    
    /// <summary>
    /// Mirrors CompareWindowsSecuritySectionsFrom step for step. A positive previous
    /// short-circuits, and the firewall profiles and UAC are compared with the supplied comparer.
    /// The tail call goes to the With form, so the same comparer is used for all nine compared
    /// fields.
    /// </summary>
    internal static int CompareWindowsSecuritySectionsFromWith(IComparer comparer, TransientReportTypes.WindowsSecuritySection left, TransientReportTypes.WindowsSecuritySection right, int previous, Unit unit) {
      bool previousAfter = previous > 0;
      int result;
      if (previousAfter) {
        result = previous;
      } else {
        int domainOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(comparer, left.firewallDomainProfile, right.firewallDomainProfile);
        bool domainBefore = domainOrder < 0;
        if (domainBefore) {
          result = domainOrder;
        } else {
          bool domainAfter = domainOrder > 0;
          if (domainAfter) {
            result = domainOrder;
          } else {
            int privateOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(comparer, left.firewallPrivateProfile, right.firewallPrivateProfile);
            bool privateBefore = privateOrder < 0;
            if (privateBefore) {
              result = privateOrder;
            } else {
              bool privateAfter = privateOrder > 0;
              if (privateAfter) {
                result = privateOrder;
              } else {
                int publicOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(comparer, left.firewallPublicProfile, right.firewallPublicProfile);
                bool publicBefore = publicOrder < 0;
                if (publicBefore) {
                  result = publicOrder;
                } else {
                  bool publicAfter = publicOrder > 0;
                  if (publicAfter) {
                    result = publicOrder;
                  } else {
                    int uacOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.uacLevelText, right.uacLevelText);
                    bool uacBefore = uacOrder < 0;
                    if (uacBefore) {
                      result = uacOrder;
                    } else {
                      bool uacAfter = uacOrder > 0;
                      if (uacAfter) {
                        result = uacOrder;
                      } else {
                        // The comparer is handed on to the tail so that the whole ordering uses
                        // one comparer.
                        result = TransientReportTypes.CompareWindowsSecuritySectionsWith(comparer, left, right, null);
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
    
    /// <summary>
    /// Folds twelve fields through the comparer with the same constant-plus-shift mix as
    /// HashNetworkAdapter. It starts with controlledFolderAccessFlag and ends with PrimaryProduct.
    /// Unlike the comparisons, it also mixes in firewallProductInfo, SecondaryProduct and
    /// PrimaryProduct. Reordering these lines changes every hash.
    /// </summary>
    internal static int HashWindowsSecuritySection(IEqualityComparer comparer, TransientReportTypes.WindowsSecuritySection section, Unit unit) {
      int hash = 0;
      // The running hash starts at 0, so the first step reduces to the constant plus the flag's
      // hash.
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comparer, section.controlledFolderAccessFlag) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, section.asrSummaryText) + ((hash << 6) + (hash >> 2));
      // A nested Defender section option is hashed through the same comparer as the plain fields.
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<TransientReportTypes.DefenderSection>>(comparer, section.defenderSection) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, section.edgeSmartScreenText) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, section.shellSmartScreenText) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, section.uacLevelText) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(comparer, section.firewallPublicProfile) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(comparer, section.firewallPrivateProfile) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(comparer, section.firewallDomainProfile) + ((hash << 6) + (hash >> 2));
      // The three product options are hashed last, with PrimaryProduct mixed in at the final step.
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<TransientReportTypes.SecurityCenterProduct>>(comparer, section.firewallProductInfo) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<TransientReportTypes.SecurityCenterProduct>>(comparer, section.SecondaryProduct) + ((hash << 6) + (hash >> 2));
      hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<TransientReportTypes.SecurityCenterProduct>>(comparer, section.PrimaryProduct) + ((hash << 6) + (hash >> 2));
      return hash;
    }
    
    /// <summary>
    /// Checks the private and public profiles, UAC, SmartScreen, Defender, ASR and
    /// controlled-folder fields through the supplied comparer. The domain profile and the product
    /// fields are checked by the caller, Equals(WindowsSecuritySection, IEqualityComparer), before
    /// it calls this. Neither argument is null-checked.
    /// </summary>
    internal static bool WindowsSecuritySectionEqualsWith(TransientReportTypes.WindowsSecuritySection left, TransientReportTypes.WindowsSecuritySection right, IEqualityComparer comparer, Unit unit) {
      // The private profile is the first field checked here. Any field that differs under the
      // comparer returns false, and later fields are not read.
      bool privateEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(comparer, left.firewallPrivateProfile, right.firewallPrivateProfile);
      bool result;
      if (privateEqual) {
        bool publicEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(comparer, left.firewallPublicProfile, right.firewallPublicProfile);
        if (publicEqual) {
          bool uacEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.uacLevelText, right.uacLevelText);
          if (uacEqual) {
            bool shellEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.shellSmartScreenText, right.shellSmartScreenText);
            if (shellEqual) {
              bool edgeEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.edgeSmartScreenText, right.edgeSmartScreenText);
              if (edgeEqual) {
                // The Defender sections are tested through the same comparer, so the comparer's
                // rules reach inside nested sections.
                bool defenderEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<TransientReportTypes.DefenderSection>>(comparer, left.defenderSection, right.defenderSection);
                if (defenderEqual) {
                  bool asrEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.asrSummaryText, right.asrSummaryText);
                  if (asrEqual) {
                    // When all earlier fields match, the flag's own equality result becomes the
                    // answer.
                    result = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.controlledFolderAccessFlag, right.controlledFolderAccessFlag);
                  } else {
                    result = false;
                  }
                } else {
                  result = false;
                }
              } else {
                result = false;
              }
            } else {
              result = false;
            }
          } else {
            result = false;
          }
        } else {
          result = false;
        }
      } else {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// Tests ten fields in order with F# equivalence-relation equality and no comparer:
    /// firewallProductInfo, the domain, private and public profiles, UAC, both SmartScreen texts,
    /// the Defender section, ASR and the controlled folder flag. PrimaryProduct and
    /// SecondaryProduct are not read. Neither argument is null-checked.
    /// </summary>
    internal static bool WindowsSecuritySectionsEqual(TransientReportTypes.WindowsSecuritySection left, TransientReportTypes.WindowsSecuritySection right, Unit unit) {
      // The ER form of F# generic equality treats NaN as equal to itself wherever floats occur.
      // For strings, bools and options it behaves like ordinary equality, and None equals only
      // None.
      bool productEqual = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<TransientReportTypes.SecurityCenterProduct>>(left.firewallProductInfo, right.firewallProductInfo);
      bool result;
      if (productEqual) {
        bool domainEqual = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(left.firewallDomainProfile, right.firewallDomainProfile);
        if (domainEqual) {
          bool privateEqual = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(left.firewallPrivateProfile, right.firewallPrivateProfile);
          if (privateEqual) {
            bool publicEqual = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<TransientReportTypes.FirewallProfile>>(left.firewallPublicProfile, right.firewallPublicProfile);
            if (publicEqual) {
              bool uacEqual = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.uacLevelText, right.uacLevelText);
              if (uacEqual) {
                bool shellEqual = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.shellSmartScreenText, right.shellSmartScreenText);
                if (shellEqual) {
                  bool edgeEqual = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.edgeSmartScreenText, right.edgeSmartScreenText);
                  if (edgeEqual) {
                    // Nested Defender sections are compared by their own structural equality under
                    // the same ER rule.
                    bool defenderEqual = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<TransientReportTypes.DefenderSection>>(left.defenderSection, right.defenderSection);
                    if (defenderEqual) {
                      bool asrEqual = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.asrSummaryText, right.asrSummaryText);
                      if (asrEqual) {
                        // When every earlier field matches, the controlled folder flag's equality
                        // is the result.
                        result = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(left.controlledFolderAccessFlag, right.controlledFolderAccessFlag);
                      } else {
                        result = false;
                      }
                    } else {
                      result = false;
                    }
                  } else {
                    result = false;
                  }
                } else {
                  result = false;
                }
              } else {
                result = false;
              }
            } else {
              result = false;
            }
          } else {
            result = false;
          }
        } else {
          result = false;
        }
      } else {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// Orders Mac security sections with the default comparer by OptionString1, OptionString2 and
    /// OptionString3 as optional ordinal text, then by alfEnabled and alfStealth as optional bools.
    /// The first nonzero field result is returned as it is.
    /// </summary>
    internal static int CompareMacSecuritySections(TransientReportTypes.MacSecuritySection left, TransientReportTypes.MacSecuritySection right, Unit unit) {
      int firstOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.OptionString1, right.OptionString1);
      bool firstBefore = firstOrder < 0;
      int result;
      if (firstBefore) {
        result = firstOrder;
      } else {
        bool firstAfter = firstOrder > 0;
        if (firstAfter) {
          result = firstOrder;
        } else {
          int secondOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.OptionString2, right.OptionString2);
          bool secondBefore = secondOrder < 0;
          if (secondBefore) {
            result = secondOrder;
          } else {
            bool secondAfter = secondOrder > 0;
            if (secondAfter) {
              result = secondOrder;
            } else {
              int thirdOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.OptionString3, right.OptionString3);
              bool thirdBefore = thirdOrder < 0;
              if (thirdBefore) {
                result = thirdOrder;
              } else {
                bool thirdAfter = thirdOrder > 0;
                if (thirdAfter) {
                  result = thirdOrder;
                } else {
                  // The bool options order None, then Some false, then Some true. So None against
                  // Some false is negative, and Some false against Some true is negative too.
                  int flagOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, left.alfEnabled, right.alfEnabled);
                  bool flagBefore = flagOrder < 0;
                  if (flagBefore) {
                    result = flagOrder;
                  } else {
                    bool flagAfter = flagOrder > 0;
                    if (flagAfter) {
                      result = flagOrder;
                    } else {
                      // alfStealth is the final tie-breaker, and its result is returned without a
                      // sign test.
                      result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, left.alfStealth, right.alfStealth);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }
  }
}
