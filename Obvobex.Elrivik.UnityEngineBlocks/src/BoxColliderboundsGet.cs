/*
 * Copies the bounds of a BoxCollider into boundsOut and then fires the unnamed trigger. If
 * BoxColliderIn does not hold a usable BoxCollider, it writes "BoxCollider is NULL" to
 * errorMessage and fires "Error".
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// gets bounds (Bounds) property of BoxCollider
    /// </summary>
    [VisualLogicBlock ("bounds", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Get")]
    [VisualLogicBlockDescription ("Return bounds (Bounds) property of BoxCollider")]
    public class BoxColliderboundsGet: LogicBlock
    {
	    public Variable BoxColliderIn;
        public Variable boundsOut;
	    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
	    
	    [EntryTrigger]
	    public void In()
        {
            var BoxColliderInValue = BoxColliderIn.Value as UnityEngine.BoxCollider;

            if(BoxColliderInValue == null)
            {
                // errorMessage is written only on failure. After a later successful run it still
                // holds this text, because the success path leaves it as it is.
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(BoxColliderInValue)
            {
        		boundsOut.Value = BoxColliderInValue.bounds;  
	            ActivateTrigger();
            }
        }
    }
} 
