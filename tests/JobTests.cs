using System.Windows.Forms;
using Xunit;

public class JobTests : FormTest
{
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
        System.Console.WriteLine("MSG:" + string.Join("/", Messages));
        Assert.Equal("22050.0|-16750.0|1|C01|J001", Value("Select leapply_owetotal||'|'||leapply_totmoney||'|'||leapply_ret||'|'||leapply_ctno||'|'||leapply_machine From leapply Where leapply_conno='HT001'"));
        Assert.Equal(Value("Select leapply_no From leapply"), Ctl<Control>(frm, "txtleapply_no").Text);
        Assert.StartsWith(System.DateTime.Today.ToString("yyyyMMdd"), Ctl<Control>(frm, "txtleapply_no").Text);
    }
}
