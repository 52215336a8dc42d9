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

        [Fact]
        public void Start_LoadsWholeTableFromFile()
        {
            using (var form = ShowForm())
            {
                Assert.Equal(118, form.pTableDict.Count);
                Assert.Equal("Oxygen", form.pTableDict["O"].Name);
                Assert.Equal(8, form.pTableDict["O"].AtomicNumber);
            }
        }
    }
}
