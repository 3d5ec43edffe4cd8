/*
 * Reads the renderQueue of a supplied Shader, writes it to renderqueueOut and continues through
 * the default trigger. When the shader is null, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderQueue", "UnityEngine/Shader", ParentName = "Shader Get")]
	[VisualLogicBlockDescription("Return renderQueue (Int32) property of Shader")]
	public class ShaderrenderQueueGet : LogicBlock
	{
		public Variable ShaderIn;

		public Variable renderqueueOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Anything that is not a live Shader, including a Material, yields null here and takes
			// the Error branch.
			Shader shader = ShaderIn.Value as Shader;
			bool isNotNull = shader != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Shader is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				renderqueueOut.Value = shader.renderQueue;
				ActivateTrigger();
			}
		}
	}
}
