using Prime31;

namespace TCG
{
    public static class ShareManager
    {
        /// <summary>
        /// This will open the native share view with just text in the message.
        /// </summary>
        public static void ShareText(string text)
        {
            // Only the text is passed; the other arguments are left null.
            EtceteraAndroid.shareWithNativeShareIntent(text, null, null, null);
        }

        /// <summary>
        /// Same as share text, but will open up the native share view with the supplied image attached to the share intent.
        /// </summary>
        public static void ShareTextAndImage(string text, string pathToImage)
        {
            // The image is given as a file path, so the file must already exist on the device.
            EtceteraAndroid.shareWithNativeShareIntent(text, null, null, pathToImage);
        }
    }
}
