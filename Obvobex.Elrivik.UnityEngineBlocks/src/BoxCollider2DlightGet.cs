/*
 * Reads the light property of a BoxCollider2D and stores it in lightOut as a visual logic block.
 * In() performs a single validation of the input collider. It ends on Error with a fixed message
 * when that check fails, and on the unnamed trigger once the property is copied.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    	"light",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return light (Light) property of BoxCollider2D")]
    [Obsolete]
    public class BoxCollider2DlightGet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        
        [Parameter(
	        VariableType.Output,
	        typeof(Light),
	        Name = "light"
	    )]
        public Variable lightOut;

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
            // Any other type in BoxCollider2DIn, even a different collider type, makes the cast
            // return null and so reports the same null message.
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
                lightOut.Value = boxCollider.light;
                ActivateTrigger();
                return;
            }
        }
    }
}
