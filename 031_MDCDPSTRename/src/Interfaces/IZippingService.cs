/*
 * Packs files into a zip and unpacks one, with success reported as a bool.
 */
using System.Collections.Generic;

namespace MD_CD_PST_Rename.Interfaces
{
    public interface IZippingService
    {
        bool ZipFiles(string zipFileName, IEnumerable<string> files);
        bool UnZipFiles(string zipFileName);
    }
}
