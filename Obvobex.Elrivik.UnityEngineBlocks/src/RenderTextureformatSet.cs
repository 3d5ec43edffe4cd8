/*
 * Applies the RenderTextureFormat held in formatIn to the RenderTexture from RenderTextureIn and
 * forwards that texture on RenderTextureOut, falling back to the Error trigger with a message when
 * no texture is present.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets format (RenderTextureFormat) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("format", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
	[VisualLogicBlockDescription("Sets format (RenderTextureFormat) property of RenderTexture")]
	public class RenderTextureformatSet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable formatIn;
		public Variable RenderTextureOut;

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
					// formatIn is cast to the enum only after the null check, so the Error path
					// never reads it; the texture object is modified directly.
					_RenderTextureIn.format = (RenderTextureFormat)formatIn.Value;
					RenderTextureOut.Value = _RenderTextureIn;
					ActivateTrigger();
				}
			}
		}
	}
}
