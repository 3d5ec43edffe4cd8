/*
 * Reads the format of the RenderTexture in RenderTextureIn, a RenderTextureFormat enum, into
 * formatOut, or sets errorMessage and fires Error when the input is null or not a texture.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return format (RenderTextureFormat) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("format", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
	[VisualLogicBlockDescription("Return format (RenderTextureFormat) property of RenderTexture")]
	public class RenderTextureformatGet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable formatOut;

		[Parameter(VariableType.InOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// The Error trigger registered here is the one In activates by name on a missing
			// texture.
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
					// formatOut changes only on this path; an Error run leaves its previous value
					// in place.
					formatOut.Value = _RenderTextureIn.format;
					ActivateTrigger();
				}
			}
		}
	}
}
