/*
 * Tests the My ID card page against the documents seeded on the app's server for policy
 * AUT-1000001. OpenMyIdCard signs in, navigates and waits until the document list has loaded, and
 * SeededBytes decodes a seeded document's base64 content so the tests can compare it byte for byte
 * with what the app saved, printed or displayed. The last test builds a seed file with no
 * documents and starts the host from it.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;
using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.ViewModels;
using SelsaTor.Views;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// My ID card: the ID card and the policy documents the stand-in web service seeds for policy
    /// AUT-1000001, each viewed, downloaded or printed from its row.
    /// </summary>
    public class MyIdCardTests
    {
        /// <summary>Logs holder@example.com in, opens My ID card and waits until it has loaded.</summary>
        static MyIdCardViewModel OpenMyIdCard(AppHost app)
        {
            app.SignIn();

            // Mark comes before the navigation whose screen is awaited next.
            app.Mark();
            app.OnMainThread(() => { AppNavigationService.Instance.NavigateToAsync<MyIdCard>(null); });
            app.WaitForScreen("MyIdCard");
            var viewModel = app.ViewModel<MyIdCardViewModel>();
            // A null collection means the list has not loaded yet; an empty one is a loaded list
            // with no documents, which the last test relies on.
            app.WaitUntil(() => !viewModel.IsBusy && viewModel.DocumentsCollection != null, "document list");
            return viewModel;
        }

        /// <summary>
        /// Picks the seeded document by its description, which is also the name the app gives its
        /// row, and decodes its base64 content.
        /// </summary>
        static byte[] SeededBytes(AppHost app, string name) =>
            Convert.FromBase64String(app.Server.Documents.Single(d => d.Desc == name).DocumentBytes);

        [Fact]
        public void TheListShowsTheIdCardThenThePolicyDocumentsFromTheServer()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = OpenMyIdCard(app);

                // The ID card is always the first row, and the policy documents follow in the
                // server's order.
                Assert.Equal(new[] { "Insurance ID Card", "Declarations Page", "Personal Auto Policy" },
                             app.OnMainThread(() => viewModel.DocumentsCollection.Select(d => d.DocumentName).ToArray()));
                Assert.True(app.OnMainThread(() => viewModel.MyIdAvailable));
                Assert.True(app.OnMainThread(() => viewModel.DocsAvailable));
                Assert.Equal("Insurance ID Card", app.OnMainThread(() => viewModel.MyIdCardName));
                Assert.Equal("Print", app.OnMainThread(() => viewModel.DocumentsCollection[0].PrintButtonText));
            }
        }

        [Fact]
        public void DownloadWritesThePdfsBytesToTheDeviceFolder()
        {
            using (var app = new AppHost().Start())
            {
                // The download is saved under the document's name plus ".pdf" in the Personal
                // folder; deleting the file first ensures the bytes read back come from this
                // download.
                var saved = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Declarations Page.pdf");
                File.Delete(saved);
                var viewModel = OpenMyIdCard(app);

                app.Mark();
                // Row 1 is the Declarations Page, following the order checked in the previous
                // test.
                app.OnMainThread(() => viewModel.DocumentsCollection[1].DownloadDocCommand.Execute(null));

                Assert.Equal("ALERT: " + AppResources.MyIDCardMenuHeading + " | " + AppResources.DownloadDocumentSuccessIOS, app.WaitForAlert());
                Assert.Equal(SeededBytes(app, "Declarations Page"), File.ReadAllBytes(saved));
            }
        }

        [Fact]
        public void ViewOpensThePdfPageOnTheDocumentAndPrintSendsItToThePrinter()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = OpenMyIdCard(app);
                var idCard = SeededBytes(app, "Insurance ID Card");

                app.Mark();
                app.OnMainThread(() => viewModel.DocumentsCollection[0].PrintDocCommand.Execute(null));
                // The print is logged with the byte count of the decoded PDF, so a matching length
                // shows the whole document was sent.
                app.WaitForLine(l => l == "PRINT: " + idCard.Length + " bytes", "PRINT line");

                // Viewing navigates to the web-view page, whose view model holds a path to the PDF
                // file it displays.
                app.Tap(viewModel.DocumentsCollection[0].ViewDocCommand, "OpenDocumentWebView");
                var pdfUri = app.ViewModel<OpenDocumentViewModel>().PDFUri;
                Assert.Equal(idCard, File.ReadAllBytes(pdfUri));
            }
        }

        [Fact]
        public void NoDocumentsShowsTheNoDocumentsMessage()
        {
            // Copies the default seed, empties its documents array and writes it to a temp file,
            // so only this host starts with no documents.
            var seed = JObject.Parse(File.ReadAllText(Server.SoapServer.DefaultSeedPath));
            seed["documents"] = new JArray();
            var seedPath = Path.GetTempFileName();
            File.WriteAllText(seedPath, seed.ToString());
            try
            {
                using (var app = new AppHost(seedPath: seedPath).Start())
                {
                    var viewModel = OpenMyIdCard(app);

                    Assert.Empty(app.OnMainThread(() => viewModel.DocumentsCollection));
                    Assert.False(app.OnMainThread(() => viewModel.MyIdAvailable));
                    Assert.False(app.OnMainThread(() => viewModel.DocsAvailable));
                    // The call succeeded, so the empty list reflects an empty answer from the
                    // server rather than a failed request.
                    Assert.Contains("JSON_GetPolicyDocuments -> ok", app.ServerLog);
                }
            }
            finally
            {
                // The temp seed file is deleted even if an assertion fails.
                File.Delete(seedPath);
            }
        }
    }
}
