/*
 * Writes the listed files into a new zip at outPathname with the highest compression level,
 * streaming each file through a 4 KB buffer.
 */
using System;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace MileLio.Commons.Utils
{
  public static class ZipHelper
  {
    public static void CreateZip(string outPathname, List<string> files)
    {
      using(FileStream fsOut = File.Create(outPathname))
      {
        ZipOutputStream zipStream = new ZipOutputStream(fsOut);
        zipStream.SetLevel(ICSharpCode.SharpZipLib.Zip.Compression.Deflater.BEST_COMPRESSION);

        foreach(string s in files)
        {
          // The entry name is the given path passed through ZipEntry.CleanName, and its timestamp
          // is the moment of zipping, not the file's own time.
          var fileName = ZipEntry.CleanName(s);
          var newEntry = new ZipEntry(fileName);
          newEntry.DateTime = DateTime.Now;
          zipStream.UseZip64 = UseZip64.Off;

          zipStream.PutNextEntry(newEntry);

          byte[] buffer = new byte[4096];
          using(FileStream fs = File.OpenRead(s))
            ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(fs, zipStream, buffer);

          zipStream.CloseEntry();
				}

        zipStream.IsStreamOwner = true;	// Makes the Close also Close the underlying stream
        zipStream.Close();
      }
		}
  }
}
