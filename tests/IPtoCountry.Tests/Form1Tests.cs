/*
 * Drives a real Form1 window in-process: each test instance copies the system GeoIP.dat beside the
 * test host and shows a fresh form, and Dispose removes both afterwards. Helpers find controls and
 * menu items by name, fill the four address boxes and press the convert button, then compare grid
 * rows with what the geoiplookup command prints for the same address. Modal dialogs are handled by
 * OnDialog, whose timer acts on them while the test waits inside the click that opened them. Tests
 * run one at a time because they share that file path and the application-wide open forms list.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GeoIP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests : IDisposable
{
    // Form1 reads GeoIP.dat beside the executable; under dotnet test that is the test host.
    private static readonly String geoipDat = Path.Combine(Application.StartupPath, "GeoIP.dat");
    /// <summary>
    /// Field initializers run before the constructor body, so this Form1 is built before GeoIP.dat
    /// is copied; only Show follows the copy.
    /// </summary>
    private readonly Form1 form = new Form1();

    public Form1Tests()
    {
        // Overwrite is true so a file left by an earlier test does not make the copy throw.
        File.Copy("/usr/share/GeoIP/GeoIP.dat", geoipDat, true);
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        File.Delete(geoipDat);
    }

    private T Find<T>(Form owner, String name) where T : Control
    {
        // Nested containers are searched too; a name with no match indexes an empty array and
        // throws, so a renamed control fails the test at once.
        return (T)owner.Controls.Find(name, true)[0];
    }

    private ToolStripItem MenuItem(String menu, String item)
    {
        return ((ToolStripMenuItem)Find<MenuStrip>(form, "menuStrip1").Items[menu]).DropDownItems[item];
    }

    /// <summary>
    /// ShowDialog blocks the test, so a timer hands the next modal dialog to act; a dialog that act
    /// leaves open is ended with Abort, so the test fails instead of hanging.
    /// </summary>
    private static Timer OnDialog(Action<Form> act)
    {
        Form seen = null;
        // A Windows Forms timer ticks on the UI thread through the message loop that ShowDialog
        // keeps running, so the handler can touch the dialog directly.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            if (dialog == seen && dialog != null)
            {
                dialog.DialogResult = DialogResult.Abort;
            }
            else if (dialog != null)
            {
                seen = dialog;
                act(dialog);
            }
        };
        timer.Start();
        // Callers dispose the timer with using, which stops the ticks once the click that opened
        // the dialog has returned.
        return timer;
    }

    private String[] Convert(params String[] boxes)
    {
        for (int i = 0; i < 4; i++)
        {
            Find<MaskedTextBox>(form, "maskedTextBoxIP" + (i + 1)).Text = boxes[i];
        }
        Find<Button>(form, "buttonChange").PerformClick();
        DataGridView grid = Find<DataGridView>(form, "dataGridViewResult");
        // The newest row is taken as the last one, and only the first five cells are compared,
        // leaving out the unnamed sixth column.
        return grid.Rows[grid.Rows.Count - 1].Cells.Cast<DataGridViewCell>().Take(5).Select(c => c.Value.ToString()).ToArray();
    }

    private static String[] Geoiplookup(String ip)
    {
        // "GeoIP Country Edition: US, United States"
        Process lookup = Process.Start(new ProcessStartInfo("geoiplookup", ip) { RedirectStandardOutput = true, UseShellExecute = false });
        String line = lookup.StandardOutput.ReadLine();
        lookup.WaitForExit();
        // Splitting into at most two parts keeps names that contain ", " whole, such as "Korea,
        // Republic of"; the code comes first and the name second.
        return line.Substring(line.IndexOf(": ") + 2).Split(new[] { ", " }, 2, StringSplitOptions.None);
    }

    [Fact]
    public void StartShowsMenuAddressBoxesAndGrid()
    {
        Assert.True(form.Visible);
        Assert.Equal("IPtoCountry", form.Text);
        Assert.Equal(new[] { "ファイル(&F)", "バージョン(&V)" },
            Find<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
        Assert.All(Enumerable.Range(1, 4), i => Assert.True(Find<MaskedTextBox>(form, "maskedTextBoxIP" + i).Visible));
        Assert.Equal(new[] { "番号", "IPアドレス", "国名", "国名(日本語)", "国名(長い)", "" },
            Find<DataGridView>(form, "dataGridViewResult").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
    }

    [Fact]
    public void ConvertAddsNumberedRowsWithTheCountriesGeoiplookupGives()
    {
        // The expected code and English name come from geoiplookup reading the same system
        // database; only the row number and Japanese name are fixed in the test.
        String[] us = Geoiplookup("8.8.8.8");
        Assert.Equal(new[] { "0001", "8.8.8.8", us[0], "米国", us[1] }, Convert("8", "8", "8", "8"));

        // A blank box counts as 0; the number is unsigned with the first octet highest.
        String[] jp = Geoiplookup("133.0.0.1");
        Assert.Equal(new[] { "0002", "133.0.0.1", jp[0], "日本", jp[1] }, Convert("133", "", "0", "1"));
        Assert.Equal("2231369729", Find<TextBox>(form, "textBoxIPLong").Text);

        // 300 is not a valid octet, so the row falls back to the unknown entry and the long value
        // shows "--".
        Assert.Equal(new[] { "0003", "300.1.1.1", "--", "不明", "N/A" }, Convert("300", "1", "1", "1"));
        Assert.Equal("--", Find<TextBox>(form, "textBoxIPLong").Text);
        Assert.All(Enumerable.Range(1, 4), i => Assert.Equal("", Find<MaskedTextBox>(form, "maskedTextBoxIP" + i).Text));
    }

    [Fact]
    public void VersionDialogShowsPictureAndTextAndClosesOnClick()
    {
        // OnClick is protected on Control, so reflection raises Click as a user click would.
        MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
        foreach (String clicked in new[] { "pictureBoxVer", "form" })
        {
            Form shown = null;
            Image picture = null;
            String label = null;
            using (OnDialog(d =>
            {
                shown = d;
                picture = Find<PictureBox>(d, "pictureBoxVer").Image;
                label = Find<Label>(d, "labelVer").Text;
                onClick.Invoke(clicked == "form" ? d : d.Controls[clicked], new object[] { EventArgs.Empty });
            }))
            {
                // PerformClick returns only after the dialog closes; until then the timer runs the
                // lambda above.
                MenuItem("ItoCVersionToolStripMenuItem", "InfoToolStripMenuItem").PerformClick();
            }
            Assert.IsType<ItoCVersion>(shown);
            Assert.NotNull(picture);
            Assert.Equal("バージョン　0.91" + Environment.NewLine + "ファイルから大量のIPアドレス読込も追加予定", label);
            // Cancel rather than the Abort the timer would set shows that the click itself closed
            // the dialog.
            Assert.Equal(DialogResult.Cancel, shown.DialogResult);
        }
    }

    [Fact]
    public void ExportWritesTheGridAsShiftJisAndRefusesAnEmptyGrid()
    {
        String folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        // The private folder browser is reached by reflection so SelectedPath can point at the new
        // empty folder before exporting.
        FolderBrowserDialog browser = (FolderBrowserDialog)typeof(Form1)
            .GetField("folderBrowserDialogIP", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        browser.SelectedPath = folder;
        ToolStripItem export = MenuItem("FileToolStripMenuItem", "OutToolStripMenuItem");

        String caption = null;
        using (OnDialog(d => { caption = d.Text; d.DialogResult = DialogResult.OK; }))
        {
            export.PerformClick();
        }
        Assert.Equal("エラー", caption);
        Assert.Empty(Directory.GetFiles(folder));

        Convert("8", "8", "8", "8");
        using (OnDialog(d => d.DialogResult = DialogResult.OK))
        {
            export.PerformClick();
        }
        String file = Assert.Single(Directory.GetFiles(folder));
        // The name is result-, eight digits, a dash, four digits and .txt; the leading / assumes
        // Unix-style paths, as do the fixed /usr/share paths.
        Assert.Matches(@"/result-\d{8}-\d{4}\.txt$", file);
        // Code page 932 is Shift_JIS. The header line has a tab after each of the six headers, the
        // last one empty, while the data row has five cells and no trailing tab.
        Assert.Equal(new[] { "番号\tIPアドレス\t国名\t国名(日本語)\t国名(長い)\t\t", "0001\t8.8.8.8\tUS\t米国\tUnited States" },
            File.ReadAllLines(file, Encoding.GetEncoding(932)));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void EndButtonAndEscapeCloseTheWindow()
    {
        Find<Button>(form, "buttonEnd").PerformClick();
        Assert.True(form.IsDisposed);

        // A second window is needed because the first is already disposed.
        Form1 second = new Form1();
        second.Show();
        typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(second, new object[] { Keys.Escape });
        Assert.True(second.IsDisposed);
    }
}
