/*
 * Compresses randomdata.csv line by line into randomdata.csv.gz with Ionic.Zlib, then reopens the
 * archive and reads back its first decompressed line.
 */
using System.IO;
using Ionic.Zlib;

namespace TestException {
	class Program {
		static void Main(string[] args) {
			testing();
		}


		public static bool testing() {
			string zipFilePath = "randomdata.csv.gz";
			// FileMode.Create overwrites any earlier archive, and disposing the nested streams
			// before the read below flushes the compressed data to disk.
			using (FileStream zipFile = new FileStream(zipFilePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))

			using (GZipStream gzipStream = new GZipStream(zipFile, CompressionMode.Compress))
			using (StreamWriter zipFileWriter = new StreamWriter(gzipStream))

			using (StreamReader read = new StreamReader("randomdata.csv"))
				while (!read.EndOfStream) {
					zipFileWriter.WriteLine(read.ReadLine());
				}

			if (File.Exists(zipFilePath)) {
				using (FileStream zipFile = new FileStream(zipFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (GZipStream gzipStream = new GZipStream(zipFile, CompressionMode.Decompress))
				using (StreamReader reader = new StreamReader(gzipStream)) {
					reader.ReadLine();
					// False means the archive opened and was read; true is returned only when it
					// is missing.
					return false;
				}

			}
			return true;
		}
	}
}
