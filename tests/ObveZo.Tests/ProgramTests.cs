/*
 * Builds the main window as the program starts it and reads its fields and private click handlers
 * by reflection. It checks that the licence checks leave the project, print and export commands
 * disabled, while the settings and net price list commands still open their pages in the tab
 * control.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using ObveZo.Controls;
using PelleTix;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Services;
using Xunit;

namespace ObveZo.Tests
{
    // The main window as Program.Main starts it, with the default (empty) serial and customer numbers.
    public class ProgramTests
    {
        public ProgramTests()
        {
            Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location);
            VelratiaContext.SetCurrencies(CurrencyTable.Default());
        }

        /// <summary>
        /// Looks the field up on the object's runtime type; a name not found there makes GetField
        /// return null and the call throw.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Calls the private handler directly, with the form as sender and args built from the bar
        /// item, as a click on that item would, since the form is never shown.
        /// </summary>
        static void Click(FormMain form, string handler, string item) =>
            typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, new ItemClickEventArgs(Field<BarItem>(form, item)) });

        [Fact]
        public void MainWindowStartsLockedByTheLicenceChecks()
        {
            using (var form = new FormMain())
            {
                Assert.Equal(TranslationService.GetPhrase("new_project"), Field<BarItem>(form, "barButtonItem1").Caption);
                Assert.True(form._formLockedDueToBadCustomerID);
                foreach (var name in new[] { "barButtonItem1", "bbiUpdateProjectInfo", "bbiOpenProject", "bbiSaveProject", "barButtonItem5", "bbiCopy",
                                             "bbiPrint", "bbiExportPDF", "bbiCorrectionFactorTransferRatio", "bbiDocuments", "bbiTermsAndCondition" })
                    Assert.False(Field<BarItem>(form, name).Enabled, name);

                // The settings page and the net price list stay open to the user.
                Assert.True(Field<BarItem>(form, "bbiSettings").Enabled);
                Click(form, "bbiSettings_ItemClick", "bbiSettings");
                Click(form, "bbiNetPriceList_ItemClick", "bbiNetPriceList");

                var pages = Field<XtraTabControl>(form, "xtraTabControl1").TabPages.Cast<XtraTabPage>().ToList();
                Assert.Contains(pages, p => p.Controls[0] is ConfigurationControl);
                // Visible here is XtraTabPage's own flag, which the tab control sets only on the
                // selected page, so it can be true although the form is not on screen. The
                // assertion therefore means the net price list page, opened last, is the selected
                // one.
                Assert.Contains(pages, p => p.Controls[0] is NetPriceListControl && p.Visible);
            }
        }
    }
}
