/*
 * Assigns a PhysicMaterial from sharedMaterialIn to the sharedMaterial of a BoxCollider, then puts
 * that same collider on BoxColliderOut and fires the unnamed trigger. When the input holds no
 * usable collider, it reports an error instead and changes nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// sets sharedMaterial (PhysicMaterial) property of BoxCollider
    /// </summary>
    [VisualLogicBlock ("sharedMaterial", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Set")]
    [VisualLogicBlockDescription ("Sets sharedMaterial (PhysicMaterial) property of BoxCollider")]
    public class BoxCollidersharedMaterialSet: LogicBlock
    {
	    public Variable BoxColliderIn;
	    [Parameter(VariableType.Input, typeof(PhysicMaterial), Name = "sharedMaterial")]
	    public Variable sharedMaterialIn;
        public Variable BoxColliderOut;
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
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(BoxColliderInValue)
            {
             	// The explicit cast throws InvalidCastException when the variable holds a non-null
             	// object that is not a PhysicMaterial; a null value passes the cast and is
             	// assigned as it is.
             	BoxColliderInValue.sharedMaterial = (PhysicMaterial)sharedMaterialIn.Value;

	            // The output is the modified instance itself.
	            BoxColliderOut.Value = BoxColliderInValue;  
	            ActivateTrigger();
            }
        }
    }
} 
