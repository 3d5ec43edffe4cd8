/*
 * Tests two iOSActivityIndicatorStyle values for equality, stores the bool in result, then fires
 * the argument-less trigger when they are equal or FALSE when they are not.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/iOSActivityIndicatorStyle", ParentName = "iOSActivityIndicatorStyle Do")]
    [VisualLogicBlockDescription("Compares the two iOSActivityIndicatorStyle enumerations")]
    public class iOSActivityIndicatorStyleCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.OutputParameter, typeof(bool), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Both inputs are unboxed to the enum, so a null in either throws before result is
            // written.
            result.Value = ((UnityEngine.iOSActivityIndicatorStyle)lhs.Value == (UnityEngine.iOSActivityIndicatorStyle)rhs.Value);
            // result is set on both paths before a trigger fires.
            if ((bool)result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }
    }
}
