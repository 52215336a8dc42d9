/*
 * Drives the periodic-table form through its named controls: each test shows a fresh form, sets
 * the formula box or clicks buttons, then reads back the grid cells and the mass label. Column
 * skips the grid's blank new row and turns cells into strings, so every check compares displayed
 * text.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace E_MMC.Tests
{
    public class Form1Tests
    {
        // Shown as Program shows it, so Form1_Load runs and reads periodicTable.txt.
        private static Form1 ShowForm()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        private static DataGridView Grid(Form form)
        {
            // The Controls indexer returns null for an unknown name, so a renamed control surfaces
            // as a null reference in the caller.
            return (DataGridView)form.Controls["UI_dvg"];
        }

        private static string[] Column(Form form, string column)
        {
            // Convert.ToString gives an empty string for a null cell value, so empty cells compare
            // as "" rather than throwing.
            return Grid(form).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private static void Type(Form form, string formula)
        {
            // The assertions that follow expect the form to have updated as soon as Text is set.
            form.Controls["UI_txtbx"].Text = formula;
        }

        [Fact]
        public void Start_LoadsWholeTableFromFileAndShowsItByAtomicNumber()
        {
            using (var form = ShowForm())
            {
                Assert.Equal(118, form.pTableDict.Count);
                Assert.Equal("Oxygen", form.pTableDict["O"].Name);
                Assert.Equal(8, form.pTableDict["O"].AtomicNumber);

                string[] names = Column(form, "Name");
                Assert.Equal(118, names.Length);
                Assert.Equal("Hydrogen", names[0]);
            }

            // The file's masses are read the same under a culture that writes a decimal comma.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Set before the form is shown so the file is read under a decimal-comma culture; with
            // culture-dependent parsing, "1.008" would not come back as 1.008.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var form = ShowForm())
                    Assert.Equal(1.008f, form.pTableDict["H"].Mass);
            }
            finally
            {
                // Restored in finally so a failed assertion cannot leak the culture into later
                // tests.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Buttons_ReorderTheTable()
        {
            using (var form = ShowForm())
            {
                ((Button)form.Controls["UI_btn_SortByName"]).PerformClick();
                Assert.Equal("Actinium", Column(form, "Name")[0]);

                ((Button)form.Controls["UI_btn_SignleChar"]).PerformClick();
                string[] symbols = Column(form, "Symbol");
                Assert.Equal("B", symbols[0]);
                // Checks the whole column against its own sort, not just the first entry.
                Assert.Equal(symbols.OrderBy(s => s).ToArray(), symbols);

                ((Button)form.Controls["UI_btn_SortByAtomic"]).PerformClick();
                Assert.Equal("Hydrogen", Column(form, "Name")[0]);
                Assert.Equal(118, Column(form, "Name").Length);
            }
        }

        [Fact]
        public void Formula_ShowsCountsAndTotalInGreen()
        {
            using (var form = ShowForm())
            {
                // A row picked below the formula's last row must not break the swap of views.
                Grid(form).CurrentCell = Grid(form).Rows[17].Cells[0];
                Type(form, "H2O");
                // The exact text pins both the number format and the unit suffix.
                Assert.Equal("18.015 g/mol", form.Controls["UI_lblMass"].Text);
                Assert.Equal(Color.Green, form.Controls["UI_lblMass"].ForeColor);
                Assert.Equal(new[] { "Hydrogen", "Oxygen" }, Column(form, "Name"));
                Assert.Equal(new[] { "2", "1" }, Column(form, "Count"));

                // Repeated symbols merge into one row each: H is 3+3=6 and C is 1+1=2; this view
                // names its symbol column "Sym", not "Symbol".
                Type(form, "CH3CH3");
                Assert.Equal(new[] { "H", "C" }, Column(form, "Sym"));
                Assert.Equal(new[] { "6", "2" }, Column(form, "Count"));
            }
        }

        [Fact]
        public void Formula_ColourFlagsUnknownSymbolsAndUnparsedText()
        {
            using (var form = ShowForm())
            {
                Type(form, "HXx");
                // Orange marks a partial parse: H is known but Xx is not, and the parentheses in
                // Ca(OH)2 are not understood.
                Assert.Equal(Color.Orange, form.Controls["UI_lblMass"].ForeColor);
                Type(form, "Ca(OH)2");
                Assert.Equal(Color.Orange, form.Controls["UI_lblMass"].ForeColor);
                // Red appears when no part of the text is recognised.
                Type(form, "Xx");
                Assert.Equal(Color.Red, form.Controls["UI_lblMass"].ForeColor);
            }
        }

        [Fact]
        public void ClearingFormula_BringsTheTableBack()
        {
            using (var form = ShowForm())
            {
                Type(form, "H2O");
                Type(form, "");
                // Emptying the box resets the colour and restores the full table in atomic-number
                // order.
                Assert.Equal(Color.Black, form.Controls["UI_lblMass"].ForeColor);
                Assert.Equal(118, Column(form, "Name").Length);
                Assert.Equal("Hydrogen", Column(form, "Name")[0]);
            }
        }
    }
}
