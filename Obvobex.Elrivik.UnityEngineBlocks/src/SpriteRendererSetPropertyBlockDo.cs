/*
 * Exposes SpriteRenderer.SetPropertyBlock as a logic block. In checks the renderer input and
 * applies the MaterialPropertyBlock from propertiesIn to the renderer. It forwards that block to
 * propertiesOut and stores the renderer in result, then fires the success trigger. A missing
 * renderer sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"SpriteRenderer.SetPropertyBlock()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - properties (MaterialPropertyBlock)

Output parameters:
 - properties (MaterialPropertyBlock)
")]
    [VisualLogicBlock("SetPropertyBlock", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
    public partial class SpriteRendererSetPropertyBlockDo : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;		[Parameter(VariableType.InVariable, typeof(MaterialPropertyBlock), Name="properties")]
		public Variable propertiesIn;	    [Parameter(VariableType.OutVariable, typeof(MaterialPropertyBlock), Name="properties")]
	public Variable propertiesOut;
	public Variable result;
        	  
	public override void OnInitializeDefaultData()
            {
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
            }

            [EntryTrigger()]
            public void In()
            {	
            SpriteRenderer _SpriteRendererIn = SpriteRendererIn.Value as SpriteRenderer;
            // Unity's == treats a destroyed renderer as null, so a destroyed renderer is reported
            // through Error too.
            if(_SpriteRendererIn == null){
            errorMessage.Value = "SpriteRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
                }
			{_SpriteRendererIn.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value);
// A propertiesIn value that is not a MaterialPropertyBlock throws InvalidCastException in the cast
// above, before any output is written.
propertiesOut.Value = propertiesIn.Value;
result.Value = _SpriteRendererIn;
			
			 				
				ActivateTrigger();}
			}
    }
}
