/*
 * Reads a DistanceJoint2D's connectedAnchor into an output variable. It fires the success trigger
 * after the value is set, or the Error trigger with a message when no joint is supplied.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "connectedAnchor", 
        "UnityEngine/DistanceJoint2D", 
        ParentName="[Inherited] DistanceJoint2D Get"
    )]
    [VisualLogicBlockDescription(@"Return connectedAnchor (Vector2) property of DistanceJoint2D")]
    public class DistanceJoint2DconnectedAnchorGet : LogicBlock
    {
        
        public Variable DistanceJoint2DIn;

        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;        
        
        public Variable connectedanchorOut;
        
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as cast turns an empty input or a value of another type into null, so both take
            // case 0.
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
                    
                    // The output receives a copy of the Vector2, so later edits to it leave the
                    // joint unchanged.
                    connectedanchorOut.Value = __DistanceJoint2D.connectedAnchor;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
