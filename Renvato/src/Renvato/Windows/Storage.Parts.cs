using System;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Windows
{
    // The storage-parts reader that WindowsSystemInfo.StoragePartsFromService calls (written from
    // that caller over GetStoragePartForPath; the service reply's SMART data is not merged here).
    public static partial class Storage
    {
        /// <summary>One part per ready fixed drive; None when no drive gives a part.</summary>
        public static FSharpOption<FSharpList<InfoTypes.StoragePart>> TryGetStorageParts(FSharpOption<BraveBex.SystemInfoReply> l2ServiceValues)
        {
            try
            {
                FSharpList<InfoTypes.StoragePart> parts = ListModule.OfSeq(DriveInfo.GetDrives()
                    .Where(drive => drive.DriveType == DriveType.Fixed && drive.IsReady)
                    .Select(drive => GetStoragePartForPath(drive.Name))
                    .Where(part => part != null)
                    .Select(part => part.Value)
                    .Distinct());
                return parts.IsEmpty ? null : FSharpOption<FSharpList<InfoTypes.StoragePart>>.Some(parts);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
