/*
 * Reads the guiText property of a BoxCollider2D into guitextOut as a visual logic block. Both
 * triggers are registered at setup. In() fires Error with a message when the input is not a usable
 * BoxCollider2D; otherwise it copies the property and fires the unnamed trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The Obsolete attribute makes the compiler warn wherever this class is referenced in code.
    /// </summary>
    [VisualLogicBlock(
    	"guiText",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of BoxCollider2D")]
    [Obsolete]
    public class BoxCollider2DguiTextGet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        
        [Parameter(
	        VariableType.Output,
	        typeof(GUIText),
	        Name = "guiText"
	    )]
        public Variable guitextOut;

		[Parameter(
	        VariableType.Output,
	        typeof(string),
	        Name = "Error Message"
	    )]
	    public Variable errorMessage;
	    
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are registered by name, but only Error is later fired by name.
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
                guitextOut.Value = boxCollider.guiText;
                ActivateTrigger();
                return;
            }
        }
    }
}
