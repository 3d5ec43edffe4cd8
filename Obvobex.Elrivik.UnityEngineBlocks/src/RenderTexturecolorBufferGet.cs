/*
 * Reads the colorBuffer of the RenderTexture in RenderTextureIn into colorbufferOut when the
 * texture is present, otherwise stores an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return colorBuffer (RenderBuffer) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("colorBuffer", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
	[VisualLogicBlockDescription("Return colorBuffer (RenderBuffer) property of RenderTexture")]
	public class RenderTexturecolorBufferGet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable colorbufferOut;

		[Parameter(VariableType.InOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			RenderTexture _RenderTextureIn;
			_RenderTextureIn = RenderTextureIn.Value as RenderTexture;
			// Destroyed textures compare equal to null through Unity's overloaded operator, and
			// the as cast turns any non-texture value into null, so both land in the Error branch.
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
					// colorbufferOut is written only here, so after an Error run it keeps whatever
					// value it held before.
					colorbufferOut.Value = _RenderTextureIn.colorBuffer;
					ActivateTrigger();
				}
			}
		}
	}
}
