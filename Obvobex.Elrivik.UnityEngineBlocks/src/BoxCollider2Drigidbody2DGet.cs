/*
 * Reads the rigidbody2D property of a BoxCollider2D into rigidbody2dOut as a visual logic block.
 * In() validates the input collider and reports failure through errorMessage and the Error
 * trigger. On success it copies the property and fires the unnamed trigger.
 */
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Unlike most sibling blocks here, this class carries no Obsolete attribute.
    /// </summary>
    [VisualLogicBlock(
    	"rigidbody2D",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of BoxCollider2D")]
    public class BoxCollider2Drigidbody2DGet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        
        [Parameter(
	        VariableType.Output,
	        typeof(Rigidbody2D),
	        Name = "rigidbody2D"
	    )]
        public Variable rigidbody2dOut;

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
                // Only a null collider stops the block; a null rigidbody2D value is passed on as
                // is and still takes the success trigger.
                rigidbody2dOut.Value = boxCollider.rigidbody2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
