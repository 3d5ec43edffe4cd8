/*
 * Reads the transform of a BoxCollider2D and passes it to transformOut as a visual logic block.
 * In() casts the input and takes the Error trigger with a fixed message when no collider is there.
 * Otherwise it writes the transform and takes the unnamed trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    	"transform",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return transform (Transform) property of BoxCollider2D")]
    [Obsolete]
    public class BoxCollider2DtransformGet:LogicBlock
    {
    	/// <summary>
    	/// This block only reads this input and never writes it.
    	/// </summary>
    	public Variable BoxCollider2DIn;
        
        [Parameter(
	        VariableType.Output,
	        typeof(Transform),
	        Name = "transform"
	    )]
        public Variable transformOut;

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
                // Every Unity component sits on a GameObject with a Transform, so a valid collider
                // always yields a non-null value here.
                transformOut.Value = boxCollider.transform;
                ActivateTrigger();
                return;
            }
        }
    }
}
