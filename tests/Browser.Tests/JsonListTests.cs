/*
 * Round-trips PendingAction and DownloadedFile lists through SaveJSON and LoadJSON in a fresh
 * folder, where loading before any save gives an empty list. ContainsAction and ContainsFile
 * return the position of a matching entry, or null when none matches.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace PelraVio.Tests
{
    public class JsonListTests
    {
        [Fact]
        public void PendingActionsAreSavedAndLoadedBack()
        {
            Helpers.NewFolder();
            Assert.Empty(PendingAction.LoadJSON());
            var posted = new DateTime(2026, 12, 1, 10, 30, 0);
            PendingAction.SaveJSON(new List<PendingAction>
            {
                new PendingAction { ToDo = PendingAction.BrowserAction.VerifyFile, Source = "a", Status = PendingAction.PendingStatus.Complete },
                new PendingAction { ToDo = PendingAction.BrowserAction.InstallDatabase, Source = "s.zip", Destination = "d", PostedDate = posted },
            });
            List<PendingAction> list = PendingAction.LoadJSON();
            // InstallDatabase is the second saved action, so its position is 1; MergeTAQ was never
            // saved, so the result is null.
            Assert.Equal(1, PendingAction.ContainsAction(PendingAction.BrowserAction.InstallDatabase, list));
            Assert.Null(PendingAction.ContainsAction(PendingAction.BrowserAction.MergeTAQ, list));
            Assert.Equal("s.zip", list[1].Source);
            // A PostedDate that was set comes back equal after the round trip.
            Assert.Equal(posted, list[1].PostedDate);
            Assert.Equal(PendingAction.PendingStatus.Complete, list[0].Status);
        }

        [Fact]
        public void DownloadedFilesAreSavedAndLoadedBack()
        {
            Helpers.NewFolder();
            Assert.Empty(DownloadedFile.LoadJSON());
            DownloadedFile.SaveJSON(new List<DownloadedFile>
            {
                new DownloadedFile { Name = "one.zip", Revision = 1 },
                new DownloadedFile { Name = "two.zip", CloudPath = "c", LocalPath = "l", Revision = 3 },
            });
            List<DownloadedFile> list = DownloadedFile.LoadJSON();
            Assert.Equal(1, DownloadedFile.ContainsFile("two.zip", list));
            // A name that differs from the saved one only in letter case is not found.
            Assert.Null(DownloadedFile.ContainsFile("TWO.zip", list));
            Assert.Equal(3, list[1].Revision);
            Assert.Equal("l", list[1].LocalPath);
        }
    }
}
