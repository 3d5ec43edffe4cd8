/*
 * Exposes the networkView property of a BoxCollider2D as a visual logic block. After setup
 * registers Exit and Error, each call of In() writes either errorMessage, when the input holds no
 * collider, or networkviewOut, and then fires the matching trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    	"networkView",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of BoxCollider2D")]
    [Obsolete]
    public class BoxCollider2DnetworkViewGet:LogicBlock
    {
    	/// <summary>
    	/// This input slot has no Parameter attribute. In() only reads it and accepts a value only
    	/// if it casts to BoxCollider2D.
    	/// </summary>
    	public Variable BoxCollider2DIn;
        
        [Parameter(
	        VariableType.Output,
	        typeof(NetworkView),
	        Name = "networkView"
	    )]
        public Variable networkviewOut;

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
                // The value goes out as returned, null included.
                networkviewOut.Value = boxCollider.networkView;
                ActivateTrigger();
                return;
            }
        }
    }
}
