/*
 * Obsolete logic block that assigns hideFlags on a SpriteRenderer. In checks the input renderer,
 * writes the HideFlags from hideFlagsIn to it, passes the same renderer out through
 * SpriteRendererOut and fires the success trigger. A missing renderer sets errorMessage and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of SpriteRenderer")]
    [System.ObsoleteAttribute()]
    [VisualLogicBlock("hideFlags", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
    public partial class SpriteRendererhideFlagsSet : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.InVariable, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
	public Variable SpriteRendererOut;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;
        	  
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
			var isNotNull = _SpriteRendererIn != null;
			if(isNotNull)
			{{
_SpriteRendererIn.hideFlags = (HideFlags)hideFlagsIn.Value;
// Unboxing a null hideFlagsIn to the enum throws NullReferenceException in the line above. In that
// case SpriteRendererOut is not written and no trigger fires.
SpriteRendererOut.Value = _SpriteRendererIn;
			
			 				ActivateTrigger();
				return;}}
			}
    }
}
