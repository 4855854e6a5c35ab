// Stand-in for the external object ImageTools: converts an image file to another format. It hands
// on to SkiaSharp.
using System;
using System.IO;
using GeneXus.Application;
using SkiaSharp;

namespace GeneXus.Programs
{
   public class SdtImageTools
   {
      public SdtImageTools( IGxContext context )
      {
      }

      /// <summary>
      /// Writes the image in source to target in the format of mimeType ("image/jpeg") at the
      /// given quality. Returns false when source holds no image that can be read.
      /// </summary>
      public bool changeformat( string source , string target , int quality , string mimeType )
      {
         using SKBitmap bitmap = SKBitmap.Decode(source);
         if ( bitmap == null )
         {
            return false;
         }
         SKEncodedImageFormat format = Enum.Parse<SKEncodedImageFormat>(mimeType.Substring(mimeType.IndexOf('/') + 1), true);
         using SKData data = bitmap.Encode(format, quality);
         File.WriteAllBytes(target, data.ToArray());
         return true;
      }
   }
}
