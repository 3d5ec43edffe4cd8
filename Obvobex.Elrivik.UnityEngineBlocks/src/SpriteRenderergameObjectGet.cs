/*
 * Obsolete logic block that reads a SpriteRenderer's gameObject property. In casts the input to a
 * renderer and reports a missing one through errorMessage and the Error trigger. Otherwise it
 * writes the owning GameObject to gameobjectOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of SpriteRenderer")]
    [VisualLogicBlock("gameObject", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    public partial class SpriteRenderergameObjectGet : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(GameObject), Name="gameObject")]
		public Variable gameobjectOut;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;
        	  
	/// <summary>
	/// Registers the two named outputs. In fires Error by name and reports success through the
	/// parameterless ActivateTrigger call.
	/// </summary>
	public override void OnInitializeDefaultData()
            {
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
            }

            [EntryTrigger()]
            public void In()
            {
            SpriteRenderer _SpriteRendererIn = SpriteRendererIn.Value as SpriteRenderer;
            if(_SpriteRendererIn == null){
            errorMessage.Value = "SpriteRenderer is NULL";
                ActivateTrigger("Error");
                return;
                }
			// This is always true here, because the null case has already returned, so the block
			// below runs for every renderer that passed the cast.
			var isNotNull = _SpriteRendererIn != null;
			if(isNotNull)
			{{
gameobjectOut.Value = _SpriteRendererIn.gameObject;
			
			 				ActivateTrigger();
				return;}}
			}
    }
}
