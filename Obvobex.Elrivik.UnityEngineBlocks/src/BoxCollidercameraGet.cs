/*
 * Reads the camera property of a BoxCollider into cameraOut and fires the unnamed trigger, or
 * reports an error through errorMessage and "Error". The class is marked System.Obsolete, so the
 * compiler warns at each use.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
    /// gets camera (Camera) property of BoxCollider
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlock ("camera", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Get")]
    [VisualLogicBlockDescription ("Return camera (Camera) property of BoxCollider")]
    public class BoxCollidercameraGet: LogicBlock
    {
	    public Variable BoxColliderIn;
        public Variable cameraOut;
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
        		// The property's value is stored without a check, so a null result still leads to
        		// the success trigger.
        		cameraOut.Value = BoxColliderInValue.camera;  
	            ActivateTrigger();
            }
        }
    }
} 
