// Stand-in for the GeneXus runtime (GxClasses): delimited file reading (dfropen/dfrnext/dfrgtxt/dfrclose),
// written from its callers in src/. Return codes: 0 ok, 1 end of file or no such file.
using System.IO;

namespace GeneXus.Application
{
   public class FileIO
   {
      StreamReader reader;
      string[] fields = new string[0];
      int field;
      char separator = ',';

      /// <summary>
      /// This stub ignores the string delimiter and the encoding, while GeneXus strips string
      /// delimiters and honors the encoding.
      /// </summary>
      public short dfropen( string fileName, int recordLength, string fieldSeparator, string delimiter, string encoding )
      {
         string path = GxContext.AppPath(fileName);
         if ( !File.Exists(path) )
            return 1;
         reader = new StreamReader(path);
         separator = string.IsNullOrEmpty(fieldSeparator) ? ',' : fieldSeparator[0];
         return 0;
      }

      public short dfrnext( )
      {
         string line = reader == null ? null : reader.ReadLine();
         if ( line == null )
            return 1;
         fields = line.Split(separator);
         field = 0;
         return 0;
      }

      public short dfrgtxt( out string value, int length )
      {
         value = field < fields.Length ? fields[field++] : "";
         if ( value.Length > length )
            value = value.Substring(0, length);
         return 0;
      }

      public short dfrclose( )
      {
         if ( reader != null )
            reader.Dispose();
         reader = null;
         return 0;
      }
   }
}
