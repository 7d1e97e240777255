/*
 * Checks what ShareManager passes to the share plugin, by capturing the line that plugin writes to
 * standard output for each call. It also checks that the store address is the store's details
 * prefix followed by AppData.StoreId.
 */
using System;
using System.IO;
using Assets.Scripts.TCG;
using Xunit;

namespace TCG.Tests
{
    public class ShareManagerTests
    {
        [Fact]
        public void ShareHandsTheTextAndImagePathToTheShareSheet()
        {
            var output = new StringWriter();
            var standardOutput = Console.Out;
            // Console output is swapped for a StringWriter and put back in finally, so a failing
            // call cannot leave later output captured.
            Console.SetOut(output);
            try
            {
                ShareManager.ShareText("my deck");
                ShareManager.ShareTextAndImage("my card", "/cards/card.png");
            }
            finally
            {
                Console.SetOut(standardOutput);
            }

            // One line is written per share call, so lines[0] and lines[1] follow the order of the
            // calls.
            var lines = output.ToString().Split(Environment.NewLine);
            // ShareText passes an empty image path.
            Assert.Equal("Share intent: text \"my deck\", image \"\"", lines[0]);
            Assert.Equal("Share intent: text \"my card\", image \"/cards/card.png\"", lines[1]);
        }

        [Fact]
        public void AppStoreUrlHoldsTheStoreId()
        {
            Assert.Equal("https://play.google.com/store/apps/details?id=" + AppData.StoreId, Constants.AppStoreURL);
        }
    }
}
