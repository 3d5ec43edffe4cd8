/*
 * Exposes the camera property of a BoxCollider2D as a visual logic block. In() casts the input
 * variable and stops on the Error trigger when no collider is present; otherwise it places the
 * property in cameraOut before firing the unnamed trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    	"camera",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return camera (Camera) property of BoxCollider2D")]
    [Obsolete]
    public class BoxCollider2DcameraGet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        
        /// <summary>
        /// Unlike errorMessage, this output carries no Parameter attribute, so no port type or
        /// display name is declared for it here.
        /// </summary>
        public Variable cameraOut;

		[Parameter(
	        VariableType.Output,
	        typeof(string),
	        Name = "Error Message"
	    )]
	    public Variable errorMessage;
	    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            BoxCollider2D boxCollider = BoxCollider2DIn.Value as BoxCollider2D;
            bool isValid = (boxCollider != null);
            if (!isValid)
            {
                errorMessage.Value = "BoxCollider2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                cameraOut.Value = boxCollider.camera;
                ActivateTrigger();
                return;
            }
        }
    }
}
