/*
 * Reads whether a BoxCollider2D is enabled and hands the bool to the next blocks of a visual logic
 * graph. In() validates the input collider and reports failure through errorMessage and the Error
 * trigger. On success it writes enabledOut before firing the unnamed trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    	"enabled",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of BoxCollider2D")]
    [Obsolete]
    public class BoxCollider2DenabledGet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        
        [Parameter(
	        VariableType.Output,
	        typeof(bool),
	        Name = "enabled"
	    )]
        public Variable enabledOut;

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
                // The bool is boxed into the output Value; readers have to unbox it as bool, as
                // the enabled Set block does with its own input.
                enabledOut.Value = boxCollider.enabled;
                ActivateTrigger();
                return;
            }
        }
    }
}
