// Stand-in for the maker's library tsToolOpt: the tool states of a form.
namespace tsToolOpt
{
    public class clsToolOpt
    {
        public enum tsToolButEnum
        {
            // 无编辑动作(载入、保存、放弃、浏览后)
            NoDoing,
            // 新增
            Add,
            // 修改
            Changed,
            // 复制
            Copy,
            // 申报/审批后
            Approval,
            // 条件窗体确定
            tsToolButEnumBrow
        }
    }
}
