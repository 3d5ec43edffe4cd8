/*
 * Get block for renderQueue. In confirms that ProceduralMaterialIn holds a ProceduralMaterial,
 * copies its render queue integer into renderqueueOut and signals success; otherwise errorMessage
 * is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderQueue", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return renderQueue (Int32) property of ProceduralMaterial")]
	public class ProceduralMaterialrenderQueueGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable renderqueueOut;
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
				// The return here ends In, so the success branch below never runs after an error.
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(objectFilled)
			{
				renderqueueOut.Value = lObject.renderQueue;
				ActivateTrigger();
			}	
		}
		
	}
}
