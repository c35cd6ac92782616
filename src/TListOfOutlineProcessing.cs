/*
 * Typed list of TOutlineProcessing elements, created empty or filled from an array passed to the
 * base list.
 */
using Quest.Tuning.Oracle.Common;

namespace Quest.Tuning.Oracle.OutlineManager
{
  public class TListOfOutlineProcessing : TListOfElement<TOutlineProcessing>
  {
    public TListOfOutlineProcessing()
    {

    }

    public TListOfOutlineProcessing(TOutlineProcessing[] aElement)
      : base(aElement)
    {
    }
  }
}
