/*
 * Copies the rigidbody property of a BoxCollider2D to rigidbodyOut for a visual logic graph. In()
 * is the block's only entry. It checks the input collider and fires Error with a message when none
 * is present; otherwise it writes the output and fires the unnamed trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    	"rigidbody",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of BoxCollider2D")]
    [Obsolete]
    public class BoxCollider2DrigidbodyGet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        
        /// <summary>
        /// Typed as the 3D Rigidbody, which is distinct from the Rigidbody2D read by the
        /// rigidbody2D block.
        /// </summary>
        [Parameter(
	        VariableType.Output,
	        typeof(Rigidbody),
	        Name = "rigidbody"
	    )]
        public Variable rigidbodyOut;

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
                // The same fixed text is used for an empty, destroyed or wrongly typed input.
                errorMessage.Value = "BoxCollider2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                rigidbodyOut.Value = boxCollider.rigidbody;
                ActivateTrigger();
                return;
            }
        }
    }
}
