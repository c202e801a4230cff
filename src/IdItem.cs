/*
 * Numeric item limited to 1 through 1000 whose FromFile ignores its input, so loading never
 * changes it.
 */
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    // 数値が直接入力可能なもの。
    // TextBoxなどで実装が可能な物
    //  ユーザーが値を設定するもの。

    public class IdItem : NumericalItem
    {
        public IdItem(ParamDb_Node owner)
            : base(owner)
        {
            MinValue = 1;
            MaxValue = 1000;
        }

        public override void FromFile(string sz)
        {
        }
    }
}
