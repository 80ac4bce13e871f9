/*
 * Drives the settlement-request forms end to end. Each test seeds rows with Exec or AddRequest,
 * opens a form by FrmID, employee and optionally contract number, presses toolbar buttons by their
 * tags, and checks both the controls and the rows written. Recorded messages and queued answers
 * take the user's part at each confirmation; an empty queue answers Yes, so a test enqueues No
 * only where a step should be refused. The expected amounts follow from the seeded contract and
 * request rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>One test a job of shared/jobs.md, through the forms as the start opens them.</summary>
public class JobTests : FormTest
{
    /// <summary>
    /// No request exists for HT001, so opening it asks whether to settle, and the empty queue
    /// answers Yes. The amounts match the seeded contract: oweacces 200 = 120 + 80, tolrefund 5300
    /// = 5000 + 300, owetotal 22050 = 1000 + 20000 + 500 + 100 + 250 + 200, and totmoney −16750 =
    /// 5300 − 22050.
    /// </summary>
    [Fact]
    public void Job1_SettlementForAContractWithoutRequestIsAddedFromTheContractAndSaved()
    {
        Form frm = Open("D18001000", "E01", "HT001");
        Assert.Contains("该合同还没有结算,是否结算？", Messages);
        Assert.Equal("刘备", Ctl<Control>(frm, "stxleapply_ctno").Text);
        Assert.Equal("13900000001", Ctl<Control>(frm, "ntxleapply_phones").Text);
        Assert.Equal("200", Ctl<Control>(frm, "ntxleapply_oweacces").Text);
        Assert.Equal("5300", Ctl<Control>(frm, "ntxleapply_tolrefund").Text);
        Assert.Equal("22050", Ctl<Control>(frm, "ntxleapply_owetotal").Text);
        Assert.Equal("-16750", Ctl<Control>(frm, "ntxleapply_totmoney").Text);
        Click(frm, "f");
        // The stored row is read back as one concatenated string; the .0 endings show the amounts
        // are read back as floating-point values.
        Assert.Equal("22050.0|-16750.0|1|C01|J001", Value("Select leapply_owetotal||'|'||leapply_totmoney||'|'||leapply_ret||'|'||leapply_ctno||'|'||leapply_machine From leapply Where leapply_conno='HT001'"));
        // The number shown after the save equals the stored one and starts with today's date, so
        // it was assigned during the save.
        Assert.Equal(Value("Select leapply_no From leapply"), Ctl<Control>(frm, "txtleapply_no").Text);
        Assert.StartsWith(DateTime.Today.ToString("yyyyMMdd"), Ctl<Control>(frm, "txtleapply_no").Text);
    }

    [Fact]
    public void Job1_NoClosesTheFormAndALiveRequestIsShown()
    {
        // Answering No closes or hides the form, and no request row is written.
        Answers.Enqueue(DialogResult.No);
        Form frm = Open("D18001000", "E01", "HT002");
        Assert.True(frm.IsDisposed || !frm.Visible);
        Assert.Equal("0", Value("Select count(*) From leapply"));

        // A request in state 0 already exists for HT001, so the form asks nothing and shows that
        // request.
        AddRequest("R1", "20260101001", "HT001", 0);
        Messages.Clear();
        frm = Open("D18001000", "E01", "HT001");
        Assert.Empty(Messages);
        Assert.Equal("20260101001", Ctl<Control>(frm, "txtleapply_no").Text);

        // HT404 is not seeded. The settle question (answered Yes) is followed by one more message,
        // so the first message is checked by its text and the rest only by the count.
        Open("D18001000", "E01", "HT404");
        Assert.Equal(new[] { "该合同还没有结算,是否结算？" }, Messages.Take(1));
        Assert.Equal(2, Messages.Count);
    }

    [Fact]
    public void Job2_ChangeRecomputesStoresAbandonsAndAsksOnClose()
    {
        // Change ('b') unlocks owecompany but leaves owebank read-only. Edits recompute at once:
        // margin 6000 gives tolrefund 6000 + 300 = 6300; owehead 2000 gives owetotal 2000 + 20000
        // = 22000 and totmoney 6300 − 22000 = −15700.
        AddRequest("R1", "20260101001", "HT001", 0);
        Form frm = Open("D18000100", "E01", "HT001");
        Click(frm, "b");
        Assert.False(Ctl<TextBox>(frm, "ntxleapply_owecompany").ReadOnly);
        Assert.True(Ctl<TextBox>(frm, "ntxleapply_owebank").ReadOnly);
        Ctl<Control>(frm, "ntxleapply_margin").Text = "6000";
        Assert.Equal("6300", Ctl<Control>(frm, "ntxleapply_tolrefund").Text);
        Ctl<Control>(frm, "ntxleapply_owehead").Text = "2000";
        Assert.Equal("22000", Ctl<Control>(frm, "ntxleapply_owetotal").Text);
        Assert.Equal("-15700", Ctl<Control>(frm, "ntxleapply_totmoney").Text);
        Click(frm, "f");
        Assert.Equal("6000.0|6300.0|22000.0|-15700.0", Value("Select leapply_margin||'|'||leapply_tolrefund||'|'||leapply_owetotal||'|'||leapply_totmoney From leapply"));

        // butRe asks for confirmation and reloads margin 5000 from the contract; abandoning with
        // 'h' shows the stored 6000 again, with two decimals.
        Click(frm, "b");
        ClickOn(Ctl<Control>(frm, "butRe"));
        Assert.Contains("是否确定结算？", Messages);
        Assert.Equal("5000", Ctl<Control>(frm, "ntxleapply_margin").Text);
        Click(frm, "h");
        Assert.Equal("6000.00", Ctl<Control>(frm, "ntxleapply_margin").Text);

        // With every contract deleted, butRe yields the question and one more message. Closing
        // during a change asks whether to drop the edits, and No keeps the form open.
        Click(frm, "b");
        Exec("Delete From contract");
        Messages.Clear();
        ClickOn(Ctl<Control>(frm, "butRe"));
        Assert.Equal(2, Messages.Count);
        Answers.Enqueue(DialogResult.No);
        frm.Close();
        Pump();
        Assert.Contains("资料暂未保存，你是否决定放弃!", Messages);
        Assert.True(frm.Visible);
    }

    [Fact]
    public void Job3_SubmitStampsTheApplicantMarksTheContractAndNotifiesSevenForms()
    {
        // The first submit ('o') is refused with No and changes nothing. The second stamps E01 and
        // the phone seeded for E01, sets the request to state 1 and the contract to 3, and writes
        // one mailbox row and one inforecord row for each of seven forms, compared in FrmID order.
        AddRequest("R1", "20260101001", "HT001", 0);
        Form frm = Open("D18000100", "E01", "HT001");
        Answers.Enqueue(DialogResult.No);
        Click(frm, "o");
        Assert.Equal("0|", Value("Select leapply_state||'|'||leapply_applier From leapply"));

        Click(frm, "o");
        Assert.Equal("1|E01|13800000001", Value("Select leapply_state||'|'||leapply_applier||'|'||leapply_iphone From leapply"));
        Assert.NotEqual("", Value("Select leapply_applidate From leapply"));
        Assert.Equal("3", Value("Select contract_states From contract Where contract_no='HT001'"));
        string forms = "D18000200,D18000300,D18000400,D18000500,D18000600,D18000700,D18000900";
        Assert.Equal(forms, Value("Select group_concat(mailbox_frmid) From (Select mailbox_frmid From mailbox Order By 1)"));
        Assert.Equal(forms, Value("Select group_concat(inforecord_frmid) From (Select inforecord_frmid From inforecord Order By 1)"));
        Assert.False(Button(frm, "o").Enabled);
    }

    [Fact]
    public void Job3_AFailedSubmitChangesNothingAndPutsTheFieldsBack()
    {
        AddRequest("R1", "20260101001", "HT001", 0);
        Form frm = Open("D18001000", "E01", "HT001");
        // Dropping inforecord makes the submit fail. Afterwards the request, the mailbox and the
        // contract are unchanged, and the applier and state controls are back to their values from
        // before the submit.
        Exec("Drop Table inforecord");
        Click(frm, "o");
        Assert.Equal("0||0", Value("Select leapply_state||'|'||leapply_applier||'|'||(Select count(*) From mailbox) From leapply"));
        Assert.Equal("0", Value("Select contract_states From contract Where contract_no='HT001'"));
        Assert.Equal("", Ctl<Control>(frm, "stxleapply_applier").Text);
        Assert.Equal(0, Ctl<ComboBox>(frm, "cboleapply_state").SelectedIndex);
    }

    [Fact]
    public void Job4_VoidFromTheRequestAndFromTheGeneralManager()
    {
        AddRequest("R1", "20260101001", "HT001", 0);
        // A void ('n') from the request form sets the request to state 3 and returns the contract
        // from 3 to 0. A void from D18000700 of a submitted request leaves that contract at 3 and
        // sends D18000100 a mailbox text containing 已作废.
        Exec("Update contract Set contract_states=3");
        Form frm = Open("D18000100", "E01", "HT001");
        Click(frm, "n");
        Assert.Equal("3", Value("Select leapply_state From leapply"));
        Assert.Equal("0", Value("Select contract_states From contract Where contract_no='HT001'"));

        AddRequest("R2", "20260101002", "HT002", 1);
        frm = Open("D18000700", "E02", "HT002");
        Click(frm, "n");
        Assert.Equal("3", Value("Select leapply_state From leapply Where leapply_idno='R2'"));
        Assert.Equal("3", Value("Select contract_states From contract Where contract_no='HT002'"));
        Assert.Equal("D18000100", Value("Select mailbox_frmid From mailbox Where mailbox_text like '%已作废%'"));
    }

    [Fact]
    public void Job5_BrowseAsksForANumberFromThePickListAndLeavingChangesNothing()
    {
        // Opening without a contract number shows the browse dialog modally, so its action is set
        // up first; only one of the two seeded requests appears in the pick list.
        AddRequest("R1", "20260101001", "HT001", 0);
        AddRequest("R2", "20260101002", "HT002", 1);
        int picks = -1;
        OnDialog<tsLeapplyUI.frmBrow>(dlg =>
        {
            tsSelectText.clsSelectText stx = Ctl<tsSelectText.clsSelectText>(dlg, "stxleapply_no");
            DropDown(stx);
            picks = stx.DtblData.Rows.Count;
            // 'g' with no number shows the empty-number message and keeps the dialog open. Text
            // and Value are both set because setting Text in code raises no TextUpdate, which is
            // what updates Value.
            Click(dlg, "g");
            Assert.True(dlg.Visible);
            stx.Text = "20260101001";
            stx.Value = stx.Text;
            Click(dlg, "g");
        });
        Form frm = Open("D18000100", "E01");
        Assert.Equal(1, picks);
        Assert.Contains("结算单号不能为空!", Messages);
        Assert.Equal("20260101001", Ctl<Control>(frm, "txtleapply_no").Text);

        // Browsing again with 'd' and leaving with 'i' keeps the shown request.
        OnDialog<tsLeapplyUI.frmBrow>(dlg => Click(dlg, "i"));
        Click(frm, "d");
        Assert.Equal("20260101001", Ctl<Control>(frm, "txtleapply_no").Text);
    }

    [Theory]
    [InlineData("D18000200", "leapply_setmenber", "leapply_auditdate")]
    [InlineData("D18000300", "leapply_busdepart", "leapply_busauditdate")]
    [InlineData("D18000400", "leapply_accout", "leapply_accauditdate")]
    [InlineData("D18000500", "leapply_accdit", "leapply_ditaudate")]
    [InlineData("D18000600", "leapply_itemger", "leapply_itemdate")]
    [InlineData("D18000900", "leapply_partper", "leapply_partdate")]
    public void Job6_ApproveStampsThisRolesApprover(string frmId, string approver, string date)
    {
        // Each reviewing form approves on 'o': after No the approver column is still empty; after
        // Yes it holds E02 with a date, and the button is disabled.
        AddRequest("R1", "20260101001", "HT001", 1, -10);
        Form frm = Open(frmId, "E02", "HT001");
        Answers.Enqueue(DialogResult.No);
        Click(frm, "o");
        Assert.Equal("", Value("Select " + approver + " From leapply"));
        Click(frm, "o");
        Assert.Equal("E02", Value("Select " + approver + " From leapply"));
        Assert.NotEqual("", Value("Select " + date + " From leapply"));
        Assert.False(Button(frm, "o").Enabled);
    }

    [Fact]
    public void Job6_GeneralManagerApprovalClosesTheRequestAndWritesTheContract()
    {
        // With leapply_accout set to E01, the final approval sets state 2 and manager E02 and
        // writes to the contract: state 1, general E02, finance E01, refund 5300 and pay total
        // 21000, the request's tolrefund and owetotal. One inforecord row goes to D18000100.
        AddRequest("R1", "20260101001", "HT001", 1);
        Exec("Update leapply Set leapply_accout='E01'");
        Form frm = Open("D18000700", "E02", "HT001");
        Click(frm, "o");
        Assert.Equal("2|E02", Value("Select leapply_state||'|'||leapply_manager From leapply"));
        Assert.Equal("1|E02|E01|5300.0|21000.0", Value("Select contract_states||'|'||contract_general||'|'||contract_finace||'|'||contract_refoundtotal||'|'||contract_paythetotal From contract Where contract_no='HT001'"));
        Assert.Equal("D18000100", Value("Select inforecord_frmid From inforecord"));
        Assert.False(Button(frm, "o").Enabled);
    }

    [Fact]
    public void Job6_ReviewerTypesTheOpinionInTheEditorAndItIsStored()
    {
        AddRequest("R1", "20260101001", "HT001", 1);
        Form frm = Open("D18000200", "E02", "HT001");
        // Clicking the opinion box opens the editor modally; the action fills EditText and presses
        // 确定, and the approval then stores that text.
        OnDialog<tsEditFormUI.frmEditForm>(dlg =>
        {
            dlg.EditText = "同意结算";
            ClickOn(dlg.Controls.OfType<Button>().First(b => b.Text == "确定"));
        });
        ClickOn(Ctl<Control>(frm, "txtleapply_auditopion"));
        Click(frm, "o");
        Assert.Equal("同意结算", Value("Select leapply_auditopion From leapply"));
    }

    [Fact]
    public void Job7_PrintWritesTheShownRequest()
    {
        AddRequest("R1", "20260101001", "HT001", 0);
        Form frm = Open("D18000100", "E01", "HT001");
        // Printing ('e') writes a file named after the FrmID and the request number to the temp
        // folder. The file is deleted first, so the read sees this run's output; amounts are
        // written with two decimals, and a message names the path.
        string file = Path.Combine(Path.GetTempPath(), "D18000100_20260101001.txt");
        File.Delete(file);
        Click(frm, "e");
        string text = File.ReadAllText(file);
        Assert.Contains("单号: 20260101001", text);
        Assert.Contains("客户名称: 刘备", text);
        Assert.Contains("应退款合计: 5300.00", text);
        Assert.Contains(Messages, m => m.Contains(file));
    }

    [Fact]
    public void Job8_TheNoteEditorIsReadOnlyWhileBrowsingAndCopiesBackWhileChanging()
    {
        AddRequest("R1", "20260101001", "HT001", 0);
        Form frm = Open("D18000100", "E01", "HT001");
        // While browsing, the note editor opens read-only; after 'b' it is editable, and 确定 copies
        // its text back into the note box.
        bool readOnly = false;
        OnDialog<tsEditFormUI.frmEditForm>(dlg =>
        {
            readOnly = dlg.Controls.OfType<TextBox>().First().ReadOnly;
            dlg.Close();
        });
        ClickOn(Ctl<Control>(frm, "txtleapply_note"));
        Assert.True(readOnly);

        Click(frm, "b");
        OnDialog<tsEditFormUI.frmEditForm>(dlg =>
        {
            readOnly = dlg.Controls.OfType<TextBox>().First().ReadOnly;
            dlg.EditText = "客户已确认";
            ClickOn(dlg.Controls.OfType<Button>().First(b => b.Text == "确定"));
        });
        ClickOn(Ctl<Control>(frm, "txtleapply_note"));
        Assert.False(readOnly);
        Assert.Equal("客户已确认", Ctl<Control>(frm, "txtleapply_note").Text);
    }

    [Fact]
    public void Job9_ListQueriesWithFiltersRestoresDefaultsAndOpensTheRequest()
    {
        AddRequest("R1", "20260101001", "HT001", 0);
        AddRequest("R2", "20260101002", "HT002", 3);
        // 'g' on the list form, with its opening filters, returns only R1 (state 0) and not R2
        // (state 3); the grid header shows the caption of leapply_conno.
        Form frm = Open("D18000800", "E01");
        DataGridView grid = Ctl<DataGridView>(frm, "dgbData");
        Click(frm, "g");
        Assert.Equal(1, grid.RowCount);
        Assert.Equal("HT001", grid["leapply_conno", 0].Value);
        Assert.Equal("合同单号", grid.Columns["leapply_conno"].HeaderText);

        tsSelectText.clsSelectText conno = Ctl<tsSelectText.clsSelectText>(frm, "stxleapply_conno");
        // The chained assignment gives Value and Text the same contract number; 'p' then restores
        // the defaults and empties Value.
        conno.Text = conno.Value = "HT002";
        Click(frm, "g");
        Assert.Contains("查无资料!", Messages);
        Click(frm, "p");
        Assert.Equal("", conno.Value);

        Click(frm, "g");
        bool opened = false;
        // Choosing item 0 of cboOther opens the request form modally on the listed row; once that
        // form closes, the grid still holds its one row.
        OnDialog<tsLeapplyUI.frmD18000100>(dlg =>
        {
            opened = Ctl<Control>(dlg, "txtleapply_no").Text == "20260101001";
            dlg.Close();
        });
        Ctl<ComboBox>(frm, "cboOther").SelectedIndex = 0;
        Pump();
        Assert.True(opened);
        Assert.Equal(1, grid.RowCount);
    }
}
