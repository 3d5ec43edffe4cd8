/*
 * Turns a BoxCollider2D on or off from a visual logic graph and passes the same collider on
 * through BoxCollider2DOut, so further blocks can chain on it. In() checks the collider first and
 * only then reads the new value.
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
    	ParentName = "[Inherited] BoxCollider2D Set"
    )]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of BoxCollider2D")]
    [Obsolete]
    public class BoxCollider2DenabledSet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        
        [Parameter(
	        VariableType.Input,
	        typeof(bool),
	        Name = "enabled"
	    )]
        public Variable enabledIn;
        
        public Variable BoxCollider2DOut;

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
                // The unboxing cast throws if enabledIn holds null or a non-bool value, after the
                // collider check but before BoxCollider2DOut is set or any trigger fires.
                boxCollider.enabled = (bool)enabledIn.Value;
                // The output is the same object that was just changed, not a copy.
                BoxCollider2DOut.Value = boxCollider;
                ActivateTrigger();
                return;
            }
        }
    }
}
