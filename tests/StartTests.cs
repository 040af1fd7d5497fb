/*
 * Checks that, of the paths given to ShowCSVs, the program's own executable, a .txt file and a
 * folder are skipped, and only the CSV opens, maximized and without any dialog.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CEditor.Tests
{
    public class StartTests
    {
        [Fact]
        public void CommandLineOpensOnlyCsvAndTsvFiles()
        {
            string csv = Ui.File("a.csv", "1,2\r\n3,4\r\n", Encoding.UTF8);
            string txt = Path.ChangeExtension(csv, ".txt");
            File.WriteAllText(txt, "x");

            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            using (FormMain main = Ui.Start())
            {
                main.ShowCSVs(new[] { Application.ExecutablePath, csv, txt, Path.GetDirectoryName(csv) });
                Application.DoEvents();

                FormEditor editor = (FormEditor)main.MdiChildren.Single();
                // A single editor opens maximized, while two opened at once are shown in the
                // normal state.
                Assert.Equal(FormWindowState.Maximized, editor.WindowState);
                Assert.Equal("【a.csv】" + csv, editor.Text);
                // SelectMany flattens both rows in order, which gives 1, 2, 3, 4.
                Assert.Equal(new[] { "1", "2", "3", "4" }, editor.dt.Rows.Cast<System.Data.DataRow>().SelectMany(dr => dr.ItemArray).Select(v => v.ToString()));
                Assert.Empty(dialogs.Shown);
            }
        }
    }
}
