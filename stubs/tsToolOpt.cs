// Stand-in for the maker's library tsToolOpt: the tool states of a form. The forms name each
// state with several spellings; every spelling of one state is the same member.
namespace tsToolOpt
{
    public class clsToolOpt
    {
        public enum tsToolButEnum
        {
            // 无编辑动作(载入、保存、放弃、浏览后)
            NoDoing,
            // 新增
            Add, TsAdd = Add, add = Add, tsAdd = Add, tsToolAddBut = Add, tsToolBut_Add = Add, tsToolEditAddState = Add, Add_State = Add,
            // 修改
            Changed, TsChanged = Changed, changed = Changed, tsChanged = Changed, tsChange = Changed, tsToolChangedBut = Changed,
            tsToolBut_Edit = Changed, tsToolEditChangState = Changed, Changed_State = Changed,
            // 复制
            Copy, tsCopy = Copy, TsInvalid = Copy, tsBrow = Copy, brow = Copy, tsToolDeleBut = Copy, tsToolEditApproveState = Copy, Delete_State = Copy,
            // 申报/审批后
            Approval, tsApproval = Approval, tsToolCloseBut = Approval, tsToolApprovalState = Approval, approvalclick = Approval,
            Invalid_State = Approval, tsToolBut_Save = Approval,
            // 条件窗体确定
            tsToolButEnumBrow
        }
    }
}
