/*
 * Each test gets a newly built database file, seeded rows and a message-box hook that records
 * every text and answers from a queue. Helpers open forms, find controls by field name and raise
 * their protected event methods through reflection. The database file, the static hook and
 * Application.OpenForms are shared by the whole process, so parallel runs are disabled and Dispose
 * closes every form and removes the hook. Forms react through the Windows message queue, so most
 * actions end in Pump, which also rethrows a failure caught inside a modal dialog. ShowDialog
 * blocks the caller, so OnDialog must be set up before the step that opens the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using tsOperationalData;
using tsPublicFun;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a fresh database made from the schema, answers message boxes through the
/// test seam, opens forms the way the start does and drives them by their toolbar tags.
/// </summary>
public abstract class FormTest : IDisposable
{
    /// <summary>
    /// Every message-box text shown during the test, in order and whatever its buttons; tests check
    /// both the wording and the count.
    /// </summary>
    protected readonly List<string> Messages = new List<string>();
    /// <summary>
    /// Answers for boxes that offer more than OK, taken first in, first out; when the queue is
    /// empty the hook answers Yes.
    /// </summary>
    protected readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

    protected FormTest()
    {
        // The relative paths below, for the database file and schema.sql, resolve against the test
        // output folder, whatever directory the runner started in.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        // Deleting the file lets the schema script build every table from scratch; File.Delete
        // does nothing when the file is absent.
        File.Delete("leapply.db");
        Exec(File.ReadAllText("schema.sql"));
        // The expected amounts in the tests rest on these rows: contract HT001 has margin 5000,
        // leftrisk 300, owehead 1000, owebank 20000, owemonthagent 500, othercost 100 and cpcost
        // 250, and the two tserclose rows of its machine J001 add up to 120 + 80 = 200.
        Exec(@"Insert Into employe Values ('E01','张三','13800000001'),('E02','李四','13800000002');
            Insert Into customer Values ('C01','刘备','13900000001'),('C02','曹操','13900000002');
            Insert Into busine Values ('B01','城东营业部');
            Insert Into factory Values ('F01','山河工厂'),('F02','柳工');
            Insert Into emginetype Values ('M01','挖掘机','F01');
            Insert Into type Values ('T01','SWE70','M01');
            Insert Into wholeman Values ('J001','HT001'),('J002','HT002');
            Insert Into contract (contract_no,contract_customer,contract_sales,contract_factory,contract_model,contract_type,contract_machine,
              contract_buydate,contract_saleway,contract_price,contract_term,contract_margin,contract_leftrisk,contract_owehead,contract_owebank,
              contract_owemonthagent,contract_othercost,contract_cpcost) Values
              ('HT001','C01','B01','F01','M01','T01','J001','2026-01-15 00:00:00',2,300000,24,5000,300,1000,20000,500,100,250),
              ('HT002','C02','B01','F02','M01','T01','J002','2026-03-01 00:00:00',3,200000,12,3000,0,0,15000,0,0,0);
            Insert Into tserclose Values ('S1','J001',120),('S2','J001',80);");
        // OK-only boxes are answered without touching the queue, so queued answers line up only
        // with questions.
        clsPublicFun.MessageBoxAnswer = (text, buttons) =>
        {
            Messages.Add(text);
            if (buttons == MessageBoxButtons.OK) return DialogResult.OK;
            return Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
        };
    }

    public void Dispose()
    {
        Answers.Clear();
        // ToList takes a copy first because disposing a form removes it from Application.OpenForms
        // during the loop.
        foreach (Form frm in Application.OpenForms.Cast<Form>().ToList()) frm.Dispose();
        clsPublicFun.MessageBoxAnswer = null;
    }

    protected static void Exec(string sql, params object[] values)
    {
        using (IDbConnection conn = clsOperationalData.OpenConnection())
        using (IDbCommand cmd = conn.CreateCommand())
        {
            clsOperationalData.SetCommand(cmd, sql, values);
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Convert.ToString turns a null or DBNull scalar into "", so an unset column equals "" in the
    /// assertions.
    /// </summary>
    protected static string Value(string sql, params object[] values)
    {
        using (IDbConnection conn = clsOperationalData.OpenConnection())
        using (IDbCommand cmd = conn.CreateCommand())
        {
            clsOperationalData.SetCommand(cmd, sql, values);
            return Convert.ToString(cmd.ExecuteScalar());
        }
    }

    /// <summary>A request of contract conno in this month, financed (sale way 2), refunds 5300, debts 21000.</summary>
    protected static void AddRequest(string id, string no, string conno, int state, double tolrefund = 5300)
    {
        // owetotal is fixed at 21000 (owehead 1000 + owecompany 20000) and totmoney is computed as
        // tolrefund − 21000, so the default 5300 stores −15700.
        Exec("Insert Into leapply (leapply_idno,leapply_no,leapply_conno,leapply_ctno,leapply_machine,leapply_facturer,leapply_saleway,leapply_margin,"
            + "leapply_leftrisk,leapply_tolrefund,leapply_owehead,leapply_owecompany,leapply_owetotal,leapply_totmoney,leapply_ret,leapply_state,leapply_applidate)"
            + " Values (@p0,@p1,@p2,'C01','J001','F01',2,5000,300,@p3,1000,20000,21000,@p3-21000,1,@p4,@p5)",
            id, no, conno, tolrefund, state, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
    }

    /// <summary>Opens a form as the start does: FrmID, employee and, for one contract, its number.</summary>
    protected Form Open(params string[] args)
    {
        string err = "0";
        Form frm = tsLeapplyUI.Program.OpenForm(args, ref err);
        Assert.Equal("0", err);
        // Show keeps the test thread in control; Pump then lets Load run, along with any message
        // boxes the form raises on opening.
        frm.Show();
        Pump();
        return frm;
    }

    protected void Pump()
    {
        // Inside an OnDialog action the dialog's modal loop is already dispatching messages;
        // returning here leaves any stored failure for the outer Pump after the dialog closes.
        if (mblnInDialog) return;
        // Ten rounds of DoEvents with 5 ms sleeps give queued messages and the 50 ms dialog timer
        // time to run.
        for (int i = 0; i < 10; i++)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        // Clearing the field before throwing means a dialog failure is reported only once.
        Exception ex = mexDialog;
        mexDialog = null;
        if (ex != null) throw new Exception("in a dialog: " + ex.Message, ex);
    }

    /// <summary>A control of the form by its designer name.</summary>
    protected static T Ctl<T>(Form frm, string name)
    {
        // Designer controls are fields of the form's own class and are found whether they are
        // private or public; a wrong name gives a null FieldInfo and then a
        // NullReferenceException.
        return (T)frm.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(frm);
    }

    protected static ToolStripItem Button(Form frm, string tag)
    {
        // tag.Equals matches only string Tags with the same text; First throws when no item
        // carries the tag.
        return Ctl<ToolStrip>(frm, "tlsTs").Items.Cast<ToolStripItem>().First(i => tag.Equals(i.Tag));
    }

    /// <summary>Clicks the toolbar button with this tag, as a user does: only when it is enabled.</summary>
    protected void Click(Form frm, string tag)
    {
        ToolStripItem item = Button(frm, tag);
        Assert.True(item.Enabled, "button " + tag + " is disabled");
        // OnItemClicked raises the toolbar's ItemClicked event for this item, as a mouse click
        // does; PerformClick would raise only the item's own Click.
        typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(item.Owner, new object[] { new ToolStripItemClickedEventArgs(item) });
        Pump();
    }

    protected void Key(Form frm, Keys key)
    {
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { new KeyEventArgs(key) });
        Pump();
    }

    /// <summary>Opens a pick box's drop-down, as a click on its arrow does.</summary>
    protected static void DropDown(ComboBox box)
    {
        // No Pump follows, so anything the drop-down loads, such as the pick box's DtblData, can
        // be read right away.
        typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
    }

    /// <summary>Clicks a control (a long-text box, a button).</summary>
    protected void ClickOn(Control ctl)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctl, new object[] { EventArgs.Empty });
        Pump();
    }

    private Exception mexDialog;
    /// <summary>
    /// Set while an OnDialog action runs, so that nested Pump calls return at once.
    /// </summary>
    private bool mblnInDialog;

    /// <summary>Acts on the next modal dialog of type T once it is shown; a failure closes it and is thrown by Pump.</summary>
    protected void OnDialog<T>(Action<T> act) where T : Form
    {
        // A Windows Forms timer also ticks inside a modal dialog's message loop, so it reaches the
        // dialog that ShowDialog is blocked on.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (dlg == null) return;
            // Stopping and disposing the timer before acting makes the action run only once, even
            // if it pumps messages while more ticks come due.
            timer.Stop();
            timer.Dispose();
            try
            {
                mblnInDialog = true;
                act(dlg);
            }
            catch (Exception ex)
            {
                mexDialog = ex;
                // Disposing the dialog ends its modal loop, so the blocked ShowDialog returns and
                // the next Pump reports the failure.
                dlg.Dispose();
            }
            mblnInDialog = false;
        };
        timer.Start();
    }
}
