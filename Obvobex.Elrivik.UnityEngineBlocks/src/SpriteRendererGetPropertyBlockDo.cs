/*
 * Exposes SpriteRenderer.GetPropertyBlock as a logic block. In checks the renderer input and has
 * Unity fill the MaterialPropertyBlock supplied in destIn with the renderer's property values. It
 * then forwards that block to destOut and stores the renderer in result before firing the success
 * trigger. A missing renderer sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"SpriteRenderer.GetPropertyBlock()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - dest (MaterialPropertyBlock)

Output parameters:
 - dest (MaterialPropertyBlock)
")]
    [VisualLogicBlock("GetPropertyBlock", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
    public partial class SpriteRendererGetPropertyBlockDo : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;		[Parameter(VariableType.InVariable, typeof(MaterialPropertyBlock), Name="dest")]
		public Variable destIn;	    [Parameter(VariableType.OutVariable, typeof(MaterialPropertyBlock), Name="dest")]
	public Variable destOut;
	/// <summary>
	/// Unlike the fields above, result carries no Parameter attribute; In sets it to the renderer.
	/// </summary>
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
            if(_SpriteRendererIn == null){
            errorMessage.Value = "SpriteRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
                }
			{_SpriteRendererIn.GetPropertyBlock((MaterialPropertyBlock)destIn.Value);
// destOut receives the value held by destIn, which the GetPropertyBlock call has just filled.
destOut.Value = destIn.Value;
result.Value = _SpriteRendererIn;
			
			 				
				ActivateTrigger();}
			}
    }
}
