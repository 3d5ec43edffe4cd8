/*
 * Copies the depthBuffer of the RenderTexture supplied in RenderTextureIn into depthbufferOut,
 * with a null or wrong-typed input diverted to the Error trigger and message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return depthBuffer (RenderBuffer) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("depthBuffer", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
	[VisualLogicBlockDescription("Return depthBuffer (RenderBuffer) property of RenderTexture")]
	public class RenderTexturedepthBufferGet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable depthbufferOut;

		[Parameter(VariableType.InOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// Registers the two exits; In fires "Error" by name, so renaming it here requires
			// changing that literal as well.
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			RenderTexture _RenderTextureIn;
			_RenderTextureIn = RenderTextureIn.Value as RenderTexture;
			bool isNotNull = _RenderTextureIn != null;
			if (!isNotNull)
			{
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (isNotNull)
				{
					// Assigned before the trigger fires so that blocks running after it read the
					// new buffer rather than an earlier one.
					depthbufferOut.Value = _RenderTextureIn.depthBuffer;
					ActivateTrigger();
				}
			}
		}
	}
}
