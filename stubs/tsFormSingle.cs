// Stand-in for the maker's library tsFormSingle: the single-record form every screen derives
// from. The record cycle lives in its base, tsForm.clsFormTs.
namespace tsFormSingle
{
    public class clsFormSingleTs : tsForm.clsFormTs
    {
    }
}
