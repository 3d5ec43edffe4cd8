/*
 * Set block for renderQueue. The integer from renderQueueIn is written onto the input
 * ProceduralMaterial, and that same object is then forwarded through ProceduralMaterialOut before
 * the success trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderQueue", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets renderQueue (Int32) property of ProceduralMaterial")]
	public class ProceduralMaterialrenderQueueSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable renderQueueIn;
		public Variable ProceduralMaterialOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var lObject = ProceduralMaterialIn.Value as ProceduralMaterial;
			bool objectFilled = lObject != null;
			
			if(!objectFilled)
			{
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(objectFilled)
			{
				// The cast is the only check on renderQueueIn; no range test is made here, so the
				// integer reaches the material's property as given.
				lObject.renderQueue = (int) renderQueueIn.Value;
				ProceduralMaterialOut.Value = lObject;
				ActivateTrigger();
			}	
		}
		
	}
}
