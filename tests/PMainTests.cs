/*
 * Drives PMain through its user jobs from outside. Each test opens the form through Host.OpenMain
 * on its own STA thread, reaches its private controls by field name through reflection, sets
 * editors, clicks buttons or menu items, and pumps the message loop so handlers finish before it
 * asserts. Assertions cover grids, open forms, the clipboard, exported files and what FormPlugin
 * recorded. A timer armed beforehand with WhenOpen answers the dialogs that a click opens modally.
 * Messages shown through FormPlugin.ShowMessage are collected in the messages list, and tests run
 * one at a time because FormPlugin's static hooks and the application's open forms are shared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;
using Sto_Move;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// PMain's jobs, driven as a user would on the form the example host opens, on the sample database behind the SQL
/// Server stand-in.
/// </summary>
public class PMainTests
{
    /// <summary>
    /// Filled once WithMain hooks FormPlugin.ShowMessage to it; xUnit creates a new class instance
    /// for each test, so every test starts with an empty list.
    /// </summary>
    private readonly List<string> messages = new List<string>();

    /// <summary>
    /// Walks from the runtime type up through each base type, because GetField with NonPublic does
    /// not return private fields declared in a base class. Throws MissingFieldException naming the
    /// runtime type when no level declares the field.
    /// </summary>
    private static T Get<T>(object owner, string name)
    {
        for (var type = owner.GetType(); type != null; type = type.BaseType)
        {
            var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null) return (T)field.GetValue(owner);
        }
        throw new MissingFieldException(owner.GetType().Name, name);
    }

    /// <summary>
    /// Keeps the UI thread handling messages for the given time instead of blocking it, so timers,
    /// loads and repaints can run; the default of 300 ms is about 30 rounds of DoEvents, each
    /// followed by a 10 ms sleep.
    /// </summary>
    private static void Pump(int milliseconds = 300)
    {
        var end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>Opens PMain as the example host does, shows it and runs the test on one UI thread.</summary>
    private void WithMain(Action<PMain> test, object[] paramList = null)
    {
        Exception error = null;
        // WinForms controls and the Clipboard need a single-threaded apartment, so the whole test,
        // from opening to closing, runs on this new STA thread while the caller only waits in
        // Join.
        var thread = new Thread(() =>
        {
            // Hooked inside the thread before the form opens, so messages shown during loading are
            // captured too.
            FormPlugin.ShowMessage = messages.Add;
            PMain main = null;
            try
            {
                main = Host.OpenMain(paramList);
                main.Show();
                Pump();
                test(main);
            }
            catch (Exception e)
            {
                // The failure is stored rather than left to end the thread, so the cleanup below
                // still runs and the failure reaches xUnit on the calling thread.
                error = e;
            }
            // Forms a test left open, such as previews, are closed first; ToList copies OpenForms
            // because closing a form removes it from that collection while it is being walked.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList()) form.Close();
            main?.Close();
            // The null-conditionals matter when OpenMain itself throws, because main is still null
            // then.
            main?.Conn.Close();
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        // Capture(...).Throw rethrows the original exception with its original stack trace instead
        // of wrapping it.
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    /// <summary>Once a form of type T is open (and ready), acts on it; for the modal dialogs a job opens.</summary>
    private static void WhenOpen<T>(Func<T, bool> ready, Action<T> act) where T : Form
    {
        // A modal dialog blocks the PerformClick that opens it until the dialog closes, so this
        // timer must be armed before the click; its ticks run in the dialog's own message loop on
        // the same thread. A form matches only when it is visible and ready returns true, and the
        // timer stops before act so act runs once.
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && ready(f));
            if (form == null) return;
            timer.Stop();
            act(form);
        };
        timer.Start();
    }

    /// <summary>
    /// Throws InvalidCastException if the grid is bound to anything other than a DataTable.
    /// </summary>
    private static DataTable Rows(GridControl grid) => (DataTable)grid.DataSource;

    /// <summary>
    /// Writes the dates into ps and pu and the flag into qz, clicks barButtonItem4, then pumps for
    /// 300 ms so the reload is done before the caller reads a grid.
    /// </summary>
    private static void Refresh(PMain main, DateTime from, DateTime to, bool includeSub)
    {
        Get<BarEditItem>(main, "ps").EditValue = from;
        Get<BarEditItem>(main, "pu").EditValue = to;
        Get<BarCheckItem>(main, "qz").Checked = includeSub;
        Get<BarButtonItem>(main, "barButtonItem4").PerformClick();
        Pump();
    }

    private static void Focus(PMain main, string fullId)
    {
        var view = Get<BandedGridView>(main, "wr");
        // First throws InvalidOperationException when no row has that full_id, so a document
        // outside the loaded period fails here.
        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => (string)view.GetRowCellValue(h, "full_id") == fullId);
        Pump(100);
    }

    private static List<string> FullIds(GridControl grid) => Rows(grid).Rows.Cast<DataRow>().Select(r => (string)r["full_id"]).ToList();

    [Fact]
    public void ListShowsTheUsersDocumentsOfThePeriod_AndEveryonesWithIncludeSub()
    {
        WithMain(main =>
        {
            var grid = Get<GridControl>(main, "qs");
            Refresh(main, DateTime.Today.AddDays(-60), DateTime.Today, false);
            Assert.Equal(new[] { "MV-0001", "MV-0002", "MV-0004" }, FullIds(grid));

            Refresh(main, DateTime.Today.AddDays(-60), DateTime.Today, true);
            Assert.Equal(new[] { "MV-0001", "MV-0002", "MV-0003", "MV-0004" }, FullIds(grid));

            Refresh(main, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-3), true);
            Assert.Equal(new[] { "MV-0003" }, FullIds(grid));
        });
    }

    [Fact]
    public void FocusingADocumentShowsItsLines_UnderTheColourCaptions()
    {
        WithMain(main =>
        {
            Refresh(main, DateTime.Today.AddDays(-60), DateTime.Today, true);
            Focus(main, "MV-0003");
            var lines = Rows(Get<GridControl>(main, "qi"));
            Assert.Equal(new[] { "A-100", "C-400" }, lines.Rows.Cast<DataRow>().Select(r => (string)r["item_code"]));
            // Rows[1] is the C-400 line, and its third colour column holds 8.
            Assert.Equal(8m, lines.Rows[1]["col_color3"]);
            var detail = Get<BandedGridView>(main, "qj");
            Assert.Equal(new[] { "Улаан", "Цэнхэр", "Хар" }, new[] { 1, 2, 3 }.Select(i => detail.Columns["col_color" + i].Caption));
        });
    }

    [Fact]
    public void OpenedWithADocument_ShowsThatMonthAndFocusesIt()
    {
        WithMain(main =>
        {
            // The creation date is read from the loaded rows, so the expected first day of the
            // month does not depend on when the sample data was written.
            var created = (DateTime)Rows(Get<GridControl>(main, "qs")).Select("full_id = 'MV-0001'")[0]["cre_date"];
            Assert.Equal(new DateTime(created.Year, created.Month, 1), Get<BarEditItem>(main, "ps").EditValue);
            Assert.Equal("MV-0001", Get<BandedGridView>(main, "wr").GetFocusedDataRow()["full_id"]);
            Assert.Equal(new object[] { -1, false }, main.resultList);
        }, new object[] { "MV-0001" });
    }

    [Fact]
    public void ButtonsFollowTheFocusedDocument()
    {
        WithMain(main =>
        {
            Refresh(main, DateTime.Today.AddDays(-60), DateTime.Today, false);
            var add = Get<BarButtonItem>(main, "po");
            var edit = Get<BarButtonItem>(main, "pp");
            var delete = Get<BarButtonItem>(main, "pq");

            Focus(main, "MV-0001");
            // Each array lists add, edit and delete in that order.
            Assert.Equal(new[] { false, true, false }, new[] { add.Enabled, edit.Enabled, delete.Enabled });
            Focus(main, "MV-0002");
            Assert.Equal(new[] { true, true, true }, new[] { add.Enabled, edit.Enabled, delete.Enabled });
            Focus(main, "MV-0004");
            Assert.Equal(new[] { true, true, false }, new[] { add.Enabled, edit.Enabled, delete.Enabled });
        });
    }

    [Fact]
    public void CtrlCCopiesTheSelectedCells_TabsBetweenCellsAndLinesBetweenRows()
    {
        WithMain(main =>
        {
            Refresh(main, DateTime.Today.AddDays(-60), DateTime.Today, false);
            var grid = Get<GridControl>(main, "qs").Grid;
            Func<string, int> column = field => grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index;
            Func<string, string, int[], string> copy = (first, second, rows) =>
            {
                grid.ClearSelection();
                foreach (int row in rows)
                {
                    grid[column(first), row].Selected = true;
                    grid[column(second), row].Selected = true;
                }
                // OnKeyDown is protected on Control, so reflection calls it directly to hand
                // Ctrl+C to the grid the way a key press would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.C) });
                Pump(100);
                return Clipboard.GetText();
            };
            // Cells are joined by a tab and rows by CRLF; in the second copy, row 2 has an empty
            // partner cell, so its line starts with the tab.
            Assert.Equal("0001\tНомин ХХК\r\n0002\tГовь ХК", copy("doc_num", "partner_name", new[] { 0, 1 }));
            Assert.Equal("Говь ХК\tАдмин\r\n\tАдмин", copy("partner_name", "created_user", new[] { 1, 2 }));
        });
    }

    [Fact]
    public void ReportTypeShowsTheDetailColumnsOnlyForTheFirstType()
    {
        WithMain(main =>
        {
            var type = Get<BarEditItem>(main, "rf");
            var items = Get<RepositoryItemComboBox>(main, "rg").Items;
            var grid = Get<GridControl>(main, "qs").Grid;
            Func<bool> showsItemName = () => grid.Columns.Cast<DataGridViewColumn>().Any(c => c.DataPropertyName == "th_itemname");
            Assert.False(showsItemName());
            // Only the combo's value changes here, with no refresh click, before the columns are
            // checked.
            type.EditValue = items[0];
            Assert.True(showsItemName());
            type.EditValue = items[1];
            Assert.False(showsItemName());
        });
    }

    [Fact]
    public void TheFourVoucherPrintsPreviewTheFocusedDocumentsLines()
    {
        WithMain(main =>
        {
            Refresh(main, DateTime.Today.AddDays(-60), DateTime.Today, false);
            Focus(main, "MV-0001");
            var prints = new[] { "rp", "toolStripMenuItem3", "toolStripMenuItem5", "toolStripMenuItem8" };
            // These clicks return without blocking, so all four previews are open together and are
            // found afterwards by their control named preview.
            foreach (var item in prints) Get<ToolStripMenuItem>(main, item).PerformClick();
            Pump();
            var previews = Application.OpenForms.Cast<Form>().Where(f => f.Controls.Find("preview", false).Any()).ToList();
            Assert.Equal(4, previews.Count);
            var tables = previews.Select(f => (DataTable)((DataGridView)f.Controls.Find("preview", false)[0]).DataSource).ToList();
            Assert.All(tables, t => Assert.Equal(new[] { "A-100", "A-200" }, t.Rows.Cast<DataRow>().Select(r => (string)r["item_code"])));
            Assert.Contains("goods_price", tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.DoesNotContain("price", tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(210000m, tables[1].Rows[1]["amount"]);
            Assert.All(previews, f => Assert.EndsWith("MV-0001", f.Text));
        });
    }

    [Fact]
    public void AccompanyingGoodsShowsTheGoodsOfTheFocusedDocument()
    {
        WithMain(main =>
        {
            Refresh(main, DateTime.Today.AddDays(-60), DateTime.Today, false);
            Focus(main, "MV-0001");
            List<string> shown = null;
            // Armed before the click; shown is filled inside the dialog's loop, so it is set by
            // the time PerformClick returns after the dialog closes.
            WhenOpen<FChooseAccMove>(f => true, f =>
            {
                shown = Rows((GridControl)f.Controls.Find("gcAccompany", false)[0]).Rows.Cast<DataRow>().Select(r => (string)r["item_name"]).ToList();
                f.Close();
            });
            Get<ToolStripMenuItem>(main, "toolStripMenuItem6").PerformClick();
            Assert.Equal(new[] { "Тавиур", "Хайрцаг" }, shown);
        });
    }

    [Fact]
    public void ExportWritesTheMainGridsRowsUnderTheirCaptions()
    {
        // A new folder for each run, named with a 32-digit hex Guid, ensures that no earlier
        // export is read.
        string folder = Path.Combine(Path.GetTempPath(), "sto_move_export_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        // ExportFolder is static, so a value set here is still in place on the test thread.
        FormPlugin.ExportFolder = folder;
        WithMain(main =>
        {
            Refresh(main, DateTime.Today.AddDays(-60), DateTime.Today, false);
            Get<BarButtonItem>(main, "barButtonItem6").PerformClick();
        });
        // The file is read after WithMain returns, once the form and its thread are done; the
        // folder is deleted before the asserts so a failing assert does not leave it behind.
        var lines = File.ReadAllLines(Path.Combine(folder, r.bz(-382293676) + ".csv"));
        Directory.Delete(folder, true);
        Assert.Equal("Дугаар,Огноо,Агуулах,Харилцагч,Бүртгэсэн,ТХ дугаар,Дүн,Өртөг,Ашиг,Зарах дүн,Үндсэн үнэ", lines[0]);
        // Four lines: the caption header plus the three documents of the user's own list, with
        // 0002 as the second data line.
        Assert.Equal(4, lines.Length);
        Assert.StartsWith("0002,", lines[2]);
        // The amount keeps its thousands comma, so the CSV field is wrapped in quotes.
        Assert.Contains("\"187,200.00\"", lines[2]);
    }

    [Fact]
    public void AddFromOrderHandsTheChosenOrderToTheExpenseModule()
    {
        // ShownModules is static and would keep entries from earlier tests, which would break the
        // Single check below.
        FormPlugin.ShownModules.Clear();
        WithMain(main =>
        {
            Refresh(main, DateTime.Today.AddDays(-60), DateTime.Today, false);
            Focus(main, "MV-0002");
            // The dialog counts as ready only once its grid has a DataSource, so the row search
            // never runs on an unloaded grid.
            WhenOpen<FChooseOrder>(f => Get<GridControl>(f, "gridCardInformation").DataSource != null, f =>
            {
                var view = Get<GridView>(f, "gridView1");
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => Convert.ToInt32(view.GetRowCellValue(h, "业务主键")) == 5002);
                Get<SimpleButton>(f, "BTN_OK").PerformClick();
            });
            Get<BarButtonItem>(main, "aac").PerformClick();
        });
        var shown = Assert.Single(FormPlugin.ShownModules);
        Assert.Equal("Sto_Expense_Bartaa_Dugnee.dll", shown.Key);
        Assert.Equal(new object[] { 5002, 1, true }, shown.Value);
        Assert.Single(messages);
    }

    [Fact]
    public void DeleteRemovesAnOpenedDocument_AndRefusesOneClosedMeanwhile()
    {
        WithMain(main =>
        {
            Action<string, bool> write = (sql, opened) =>
            {
                var command = new System.Data.SqlClient.SqlCommand(sql, main.Conn);
                command.Parameters.Add("@full_id", SqlDbType.NVarChar, 200).Value = "MV-0009";
                command.Parameters.Add("@opened", SqlDbType.Bit).Value = opened;
                command.Parameters.Add("@cre_date", SqlDbType.DateTime).Value = DateTime.Today.AddDays(-100);
                command.ExecuteNonQuery();
            };
            // The document is dated 100 days back, so the window from 101 to 99 days ago loads it
            // alone.
            write("INSERT INTO dbo.AccAccMov_tbl (full_id, doc_num, cre_date, warehouse_id, CreatedUserID, is_opened) VALUES (@full_id, '0009', @cre_date, 1, 1, @opened)", true);
            Refresh(main, DateTime.Today.AddDays(-101), DateTime.Today.AddDays(-99), false);
            Focus(main, "MV-0009");
            // Closing it in the database after it was loaded and focused leaves the grid showing
            // it as open; the delete must read the stored state, refuse, and show one message.
            write("UPDATE dbo.AccAccMov_tbl SET is_opened = @opened WHERE full_id = @full_id", false);
            Get<BarButtonItem>(main, "pq").PerformClick();
            Assert.StartsWith("Хаагдсан баримт", Assert.Single(messages));

            write("UPDATE dbo.AccAccMov_tbl SET is_opened = @opened WHERE full_id = @full_id", true);
            // Setting DialogResult on the modal message box closes it as Yes, so this delete goes
            // ahead; no further message is added and the list ends empty.
            WhenOpen<Form>(f => f.GetType().Name.Contains("MessageBox"), f => f.DialogResult = DialogResult.Yes);
            Get<BarButtonItem>(main, "pq").PerformClick();
            Assert.Single(messages);
            Assert.Empty(FullIds(Get<GridControl>(main, "qs")));
        });
    }

    [Fact]
    public void WarehouseReportBeforeItsListIsLoaded_AsksForTheListFirst()
    {
        WithMain(main =>
        {
            // The chooser is accepted with OK, and the single message that follows must equal
            // r.bz(-382293926).
            WhenOpen<FChooseWarehouse>(f => true, f => f.DialogResult = DialogResult.OK);
            Get<BarButtonItem>(main, "barButtonItem21").PerformClick();
            Assert.Equal(r.bz(-382293926), Assert.Single(messages));
        });
    }
}
