/*
 * Gets the audio property of a PolygonCollider2D taken from PolygonCollider2DIn and sets it on
 * audioOut. When the input yields no collider, it reports "PolygonCollider2D is NULL" through
 * errorMessage and the "Error" trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlockDescription("Return audio (AudioSource) property of PolygonCollider2D")]
    [VisualLogicBlock("audio", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
    [System.Obsolete]
	public class PolygonCollider2DaudioGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		[Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        /// <summary>
        /// The if and else-if together cover both values of isNotNull, so each call fires exactly
        /// one trigger. audioOut changes only on success.
        /// </summary>
        [EntryTrigger]
		public void In() {
			PolygonCollider2D o = PolygonCollider2DIn.Value as PolygonCollider2D;
			bool isNotNull = (o != null);
			if (isNotNull == false) { 
				errorMessage.Value = "PolygonCollider2D is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull) { 
				audioOut.Value = o.audio; 
				ActivateTrigger();
			}
		}
	}
}
