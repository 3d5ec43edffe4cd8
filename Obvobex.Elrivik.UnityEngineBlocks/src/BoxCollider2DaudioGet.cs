/*
 * Reads the audio property of a BoxCollider2D for a visual logic graph. The block registers Exit
 * and Error triggers at setup. When In() runs, it either reports a missing collider through
 * errorMessage and Error, or writes the property to audioOut and calls ActivateTrigger() with no
 * name.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    	"audio",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of BoxCollider2D")]
    [Obsolete]
    public class BoxCollider2DaudioGet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        
        [Parameter(
	        VariableType.Output,
	        typeof(AudioSource),
	        Name = "audio"
	    )]
        public Variable audioOut;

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
                // errorMessage is only written here, so after a later successful run it still
                // holds this text from the earlier failure.
                errorMessage.Value = "BoxCollider2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                audioOut.Value = boxCollider.audio;
                ActivateTrigger();
                return;
            }
        }
    }
}
