/*
 * Base for fixed items that ignore GUI input: FromGui reports success without storing anything,
 * and every value validates.
 */
namespace Calvelin.Scaner.SS
{
    public abstract class NoGuiItem : ItemClass
    {

        public NoGuiItem(ParamDb_Node owner)
            : base(owner)
        {
            ItemType = ItemType.Fixed;
        }


        public override bool FromGui(string szArg)
        {
            return true;
        }


        public override bool IsValidated(string data)
        {
            return true;
        }

    }
}
