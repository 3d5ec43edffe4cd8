/*
 * Writes a new anchor onto a DistanceJoint2D and passes the same joint on through an output
 * variable, so later blocks can keep working on it. If no joint is supplied, it fires Error with a
 * message instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "anchor", 
        "UnityEngine/DistanceJoint2D", 
        ParentName="[Inherited] DistanceJoint2D Set"
    )]
    [VisualLogicBlockDescription(@"Sets anchor (Vector2) property of DistanceJoint2D")]
    public class DistanceJoint2DanchorSet : LogicBlock
    {
        
        public Variable DistanceJoint2DIn;
        
        public Variable anchorIn;
        
        public Variable DistanceJoint2DOut;

        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;        
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // An empty input and a value of another type both become null here and take the Error
            // branch.
            var __DistanceJoint2D = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            switch(__DistanceJoint2D != null ? 1 : 0)
            {
                
                case 0:
                {
                    errorMessage.Value = "DistanceJoint2D is NULL";
                    ActivateTrigger("Error");
                    break;
                }
                case 1:
                {
                    
                    // Unboxing needs exactly a boxed Vector2. An empty or differently typed
                    // anchorIn throws here instead of firing Error, since no try block surrounds
                    // this line.
                    __DistanceJoint2D.anchor = ((UnityEngine.Vector2)anchorIn.Value);
                
                    
                    // The output holds the same component reference, not a copy, so it reflects
                    // the anchor just set.
                    DistanceJoint2DOut.Value = __DistanceJoint2D;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
