/*
 * Applies the boolean in isVolumeIn to isVolume on the RenderTexture from RenderTextureIn, then
 * forwards the texture through RenderTextureOut, or fires Error with a message when there is no
 * texture.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets isVolume (Boolean) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("isVolume", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
	[VisualLogicBlockDescription("Sets isVolume (Boolean) property of RenderTexture")]
	public class RenderTextureisVolumeSet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable isVolumeIn;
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
				// errorMessage is only written on this branch, so a successful run leaves any
				// earlier message untouched.
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (isNotNull)
				{
					// The texture is changed in place; isVolumeIn is cast only after the null
					// check passes.
					_RenderTextureIn.isVolume = (bool)isVolumeIn.Value;
					RenderTextureOut.Value = _RenderTextureIn;
					ActivateTrigger();
				}
			}
		}
	}
}
