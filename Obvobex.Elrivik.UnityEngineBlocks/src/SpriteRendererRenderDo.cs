/*
 * Exposes SpriteRenderer.Render(int) as a logic block. In checks the renderer input, calls Render
 * with the integer from materialIn, echoes that integer to materialOut and stores the renderer in
 * result. It then fires the success trigger. A missing renderer sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"SpriteRenderer.Render()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
    [VisualLogicBlock("Render", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
    public partial class SpriteRendererRenderDo : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;		[Parameter(VariableType.InVariable, typeof(int), Name="material")]
		public Variable materialIn;	    [Parameter(VariableType.OutVariable, typeof(int), Name="material")]
	public Variable materialOut;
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
			{_SpriteRendererIn.Render((int)materialIn.Value);
// The (int) unbox in the Render call needs a boxed int. A null value throws
// NullReferenceException, and a boxed long or float throws InvalidCastException; both happen
// before any output is set.
materialOut.Value = materialIn.Value;
result.Value = _SpriteRendererIn;
			
			 				
				ActivateTrigger();}
			}
    }
}
