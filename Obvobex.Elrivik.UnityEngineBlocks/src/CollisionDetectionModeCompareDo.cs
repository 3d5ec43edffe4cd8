/*
 * Checks whether the CollisionDetectionMode values in lhs and rhs are equal, stores the bool in
 * result and branches on it. It fires the parameterless trigger when they match and FALSE
 * otherwise.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Compares the two CollisionDetectionMode enumerations")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("Compare","UnityEngine/[Enumerations]/CollisionDetectionMode", ParentName="CollisionDetectionMode Do")]
    public class CollisionDetectionModeCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable lhs;
        public Obvobex.Elrivik.Runtime.Variable rhs;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(bool),Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // Both inputs are cast to the enum, so a value that cannot be cast throws before
            // result is written. For example, Discrete against Continuous gives false and fires
            // FALSE.
            result.Value = ((UnityEngine.CollisionDetectionMode)lhs.Value == (UnityEngine.CollisionDetectionMode)rhs.Value);
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }



}
