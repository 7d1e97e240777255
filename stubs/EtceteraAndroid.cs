// Stand-in for the Prime31 share plugin, which opens the device's native share sheet and does not
// run here. It writes the intent it was given to standard output, so a run shows what would be shared.
using System;

namespace Prime31
{
    public static class EtceteraAndroid
    {
        public static void shareWithNativeShareIntent(string text, string subject, string chooserTitle, string pathToImage)
        {
            Console.WriteLine("Share intent: text \"{0}\", image \"{1}\"", text, pathToImage);
        }
    }
}
