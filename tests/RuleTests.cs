/*
 * Exercises the lease-request forms and the clsLeapply helpers against a live database. Each test
 * seeds rows, opens a form by form id and user code, and drives boxes, buttons or keys. It then
 * checks both the controls and what a query reads back. The tests assume seeded contracts such as
 * HT001, which none of them inserts, and treat a returned "0" as success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tsForm;
using tsLeapply;
using tsOperationalData;
using tsPublicFun;
using Xunit;

/// <summary>The rules, branches and error paths the jobs rest on, where a job's own test misses them.</summary>
public class RuleTests : FormTest
{
    [Fact]
    public void AQuoteInTheContractNumberAndLettersInANumberBoxAreHarmless()
    {
        // The doubled quote is SQL escaping, so the stored contract number is HT'03. Opening the
        // form by that number checks that the form's own lookups quote it too.
        Exec("Insert Into contract (contract_no,contract_customer,contract_machine,contract_buydate,contract_saleway) Values ('HT''03','C02','J003','2026-02-01 00:00:00',1)");
        Form frm = Open("D18001000", "E01", "HT'03");
        Assert.Equal("曹操", Ctl<Control>(frm, "stxleapply_ctno").Text);
        TextBox margin = Ctl<TextBox>(frm, "ntxleapply_margin");
        margin.Text = "";
        // Each character goes through the protected OnKeyPress by reflection and is appended only
        // if left unhandled, which mimics typing. For "-12a.5.x3", the minus, the digits and the
        // first dot pass, while a, x and the second dot are refused, leaving "-12.53".
        foreach (char c in "-12a.5.x3")
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(margin, new object[] { e });
            if (!e.Handled) margin.AppendText(c.ToString());
        }
        Assert.Equal("-12.53", margin.Text);
        // Button "f" saves, and the query checks that the quoted contract number and the negative
        // margin reach the table unchanged.
        Click(frm, "f");
        Assert.Equal("HT'03|-12.53", Value("Select leapply_conno||'|'||leapply_margin From leapply"));
    }

    [Fact]
    public void ARequestStoredAndShownAgainKeepsEveryKindOfBox()
    {
        Form frm = Open("D18001000", "E01", "HT001");
        Ctl<ComboBox>(frm, "cboleapply_reason").SelectedIndex = 2;
        Ctl<Control>(frm, "ntxleapply_margin").Text = "1234.5";
        Ctl<Control>(frm, "txtleapply_note").Text = "备注O'K";
        Click(frm, "f");
        frm.Dispose();

        // The request is reopened under another form id, D18000100, the id GetleapplyId picks for
        // a request of state 0.
        frm = Open("D18000100", "E01", "HT001");
        // The margin comes back formatted to two decimals, so 1234.5 shows as 1234.50. The term,
        // customer, sale way and buy date asserted next were never typed and come from the
        // contract.
        Assert.Equal("1234.50", Ctl<Control>(frm, "ntxleapply_margin").Text);
        Assert.Equal("24", Ctl<Control>(frm, "ntxleapply_term").Text);
        tsSelectText.clsSelectText customer = Ctl<tsSelectText.clsSelectText>(frm, "stxleapply_ctno");
        Assert.Equal("C01|刘备", customer.Value + "|" + customer.Text);
        Assert.Equal(2, Ctl<ComboBox>(frm, "cboleapply_reason").SelectedIndex);
        Assert.Equal(2, Ctl<ComboBox>(frm, "cboleapply_saleway").SelectedIndex);
        Assert.Equal("备注O'K", Ctl<Control>(frm, "txtleapply_note").Text);
        DateTimePicker buy = Ctl<DateTimePicker>(frm, "dteleapply_buydate");
        Assert.True(buy.Checked);
        Assert.Equal(new DateTime(2026, 1, 15), buy.Value);
        // The application date was left unchecked, so it is stored empty rather than as a date.
        Assert.False(Ctl<DateTimePicker>(frm, "dteleapply_applidate").Checked);
        Assert.Equal("", Value("Select leapply_applidate From leapply"));
    }

    [Fact]
    public void ListFiltersJoinFilledBoxesAndDateRange()
    {
        AddRequest("R1", "20260101001", "HT001", 0);
        Form frm = Open("D18000800", "E01");
        DataGridView grid = Ctl<DataGridView>(frm, "dgbData");
        tsSelectText.clsSelectText conno = Ctl<tsSelectText.clsSelectText>(frm, "stxleapply_conno");
        // Both Text and Value are set because the filter uses the typed part in a like '%...%'
        // clause.
        conno.Text = conno.Value = "HT0";
        Ctl<ComboBox>(frm, "cboleapply_saleway").SelectedIndex = 2;
        Click(frm, "g");
        string where = ((clsFormTs)frm).Where;
        Assert.Contains("leapply_conno like '%HT0%'", where);
        Assert.Contains("leapply_saleway=2", where);
        // With no date chosen, the range defaults to the current month, padded to 00:00:00 and
        // 23:59:59.
        Assert.Contains("leapply_applidate>='" + clsPublicFun.GetMonthDateStart().ToString("yyyy-MM-dd") + " 00:00:00'", where);
        Assert.Contains("leapply_applidate<='" + clsPublicFun.GetMonthDateEnd().ToString("yyyy-MM-dd") + " 23:59:59'", where);
        Assert.Equal(1, grid.RowCount);
        Assert.Equal(1, Ctl<DateTimePicker>(frm, "dteleapply_applidate").Value.Day);
        // The end picker holds the month's last day, so the day after it is the 1st.
        Assert.Equal(1, Ctl<DateTimePicker>(frm, "dteleapply_applidate1").Value.AddDays(1).Day);

        // Moving the start past the month's end leaves an empty range, and so zero rows.
        Ctl<DateTimePicker>(frm, "dteleapply_applidate").Value = clsPublicFun.GetMonthDateEnd().AddDays(1);
        Click(frm, "g");
        Assert.Equal(0, grid.RowCount);

        Click(frm, "p");
        // With both pickers unchecked, no date clause is built, and only the exclusion of state 3
        // remains.
        foreach (string name in new[] { "dteleapply_applidate", "dteleapply_applidate1" }) Ctl<DateTimePicker>(frm, name).Checked = false;
        Click(frm, "g");
        Assert.Equal(" Where 1=1 and leapply_state<>3", ((clsFormTs)frm).Where);
        Assert.Equal(1, grid.RowCount);
    }

    [Fact]
    public void VoidAndApprovalWhoseFollowUpFailsLeaveTheDatabaseAsItWas()
    {
        AddRequest("R1", "20260101001", "HT001", 1);
        Form frm = Open("D18000700", "E02", "HT001");
        // Dropping the mailbox table makes the follow-up step of void ("n") and approval ("o")
        // fail.
        Exec("Drop Table mailbox");
        Click(frm, "n");
        Click(frm, "o");
        // Both actions roll back: the request keeps state 1 and no manager, the contract is
        // untouched, and the form shows the old values.
        Assert.Equal("1|", Value("Select leapply_state||'|'||leapply_manager From leapply"));
        Assert.Equal("0|", Value("Select contract_states||'|'||contract_general From contract Where contract_no='HT001'"));
        Assert.Equal(1, Ctl<ComboBox>(frm, "cboleapply_state").SelectedIndex);
        Assert.Equal("", Ctl<Control>(frm, "stxleapply_manager").Text);
        // One mailbox error is reported per failed action, two in all.
        Assert.Equal(2, Messages.FindAll(m => m.Contains("mailbox")).Count);
    }

    [Fact]
    public void FunctionKeysRunOnlyVisibleEnabledButtonsWhileTheToolbarTagRunsHiddenOnes()
    {
        AddRequest("R1", "20260101001", "HT001", 0);
        Form frm = Open("D18001000", "E01", "HT001");
        Key(frm, Keys.F2);
        Assert.Equal("浏览", Ctl<Label>(frm, "lblStateValue").Text);
        Key(frm, Keys.F3);
        Assert.Equal("修改", Ctl<Label>(frm, "lblStateValue").Text);
        // F8 leaves the state at 0 because its button is not runnable here, unlike F2 and F3.
        Key(frm, Keys.F8);
        Assert.Equal("0", Value("Select leapply_state From leapply"));
        Key(frm, Keys.Escape);
        Assert.Equal("浏览", Ctl<Label>(frm, "lblStateValue").Text);
        ((clsFormTs)frm).tlsTsItemClicked(Ctl<ToolStrip>(frm, "tlsTs"), "a");
        // Calling the toolbar handler with tag "a" reaches add mode directly.
        Assert.Equal("新增", Ctl<Label>(frm, "lblStateValue").Text);
    }

    [Fact]
    public void BrandManagerBrowsesOnlyRequestsWithoutRefundThroughIsnull()
    {
        // The fifth argument is the refund. R1's refund is then set to null, which isnull counts
        // as zero, so only R1 qualifies.
        AddRequest("R1", "20260101001", "HT001", 1, 0);
        AddRequest("R2", "20260101002", "HT002", 1, 500);
        Exec("Update leapply Set leapply_tolrefund=null Where leapply_idno='R1'");
        int picks = -1;
        // The handler is registered before Open because the browse dialog appears while the form
        // opens.
        OnDialog<tsLeapplyUI.frmBrow>(dlg =>
        {
            tsSelectText.clsSelectText stx = Ctl<tsSelectText.clsSelectText>(dlg, "stxleapply_no");
            stx.Text = stx.Value = "2026";
            DropDown(stx);
            picks = stx.DtblData.Rows.Count;
            stx.Text = stx.Value = stx.Items[0].ToString();
            Click(dlg, "g");
        });
        Form frm = Open("D18000600", "E02");
        Assert.Equal(1, picks);
        Assert.Equal("20260101001", Ctl<Control>(frm, "txtleapply_no").Text);
    }

    [Fact]
    public void CallListFromAnUnknownIdSaysSo()
    {
        Form frm = Open("D18000800", "E01");
        // An unknown form id yields a message instead of "0".
        Assert.NotEqual("0", ((clsFormTs)frm).CallListFrom("D99999999", ""));
        string err = "0";
        // An unknown user code yields no form and an error text in err.
        Assert.Null(tsLeapplyUI.Program.OpenForm(new[] { "D18000100", "E99" }, ref err));
        Assert.NotEqual("0", err);
    }

    [Fact]
    public void ContractFiguresComeWithTheirNamesWhateverTheCaseOfTheNumber()
    {
        DataTable dtbl = new DataTable();
        // Lower-case "ht001" still finds contract HT001.
        Assert.Equal("0", clsLeapply.GetContractSql(" where contract_no='ht001'", ref dtbl));
        Assert.Equal("刘备|J001|山河工厂|SWE70|2", dtbl.Rows[0]["leapply_ctno1"] + "|" + dtbl.Rows[0]["leapply_machine"] + "|"
            + dtbl.Rows[0]["leapply_facturer1"] + "|" + dtbl.Rows[0]["leapply_type1"] + "|" + dtbl.Rows[0]["leapply_saleway"]);
        Assert.Equal(250, clsLeapply.GetOwecpcost(" where contract_no='ht001'"));
        Assert.Equal(0, clsLeapply.GetOweacces("where tserclose_machine='J002' "));

        string formId = "x";
        // With no request on the contract, the id is reset to empty.
        clsLeapply.GetleapplyId(ref formId, "HT001");
        Assert.Equal("", formId);
        AddRequest("R1", "20260101001", "HT001", 0);
        clsLeapply.GetleapplyId(ref formId, "HT001");
        Assert.Equal("D18000100", formId);
    }

    [Fact]
    public void ContractMarkRollsBackWithItsTransaction()
    {
        using (IDbConnection conn = clsOperationalData.OpenConnection())
        {
            IDbTransaction tran = conn.BeginTransaction();
            IDbCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            // UpdateOtherData runs on the given command, so its write to contract_states joins the
            // open transaction. It is visible inside the transaction and gone after the rollback.
            Assert.Equal("0", clsLeapply.UpdateOtherData(3, " where contract_no='HT001'", cmd));
            Assert.Equal("3", Convert.ToString(new Func<object>(() => { cmd.CommandText = "Select contract_states From contract Where contract_no='HT001'"; return cmd.ExecuteScalar(); })()));
            tran.Rollback();
        }
        Assert.Equal("0", Value("Select contract_states From contract Where contract_no='HT001'"));
    }
}
