namespace Assets.Scripts.TCG
{
    public static class AppData
    {
        /// <summary>
        /// The package id in the app store; a placeholder until the store listing exists.
        /// </summary>
        public const string StoreId = "example.studio.cardgame";
    }
}
