/*
 * Writes the integer in antiAliasingIn onto the RenderTexture from RenderTextureIn, then exposes
 * that same texture on RenderTextureOut before continuing; a missing texture fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets antiAliasing (Int32) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("antiAliasing", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
	[VisualLogicBlockDescription("Sets antiAliasing (Int32) property of RenderTexture")]
	public class RenderTextureantiAliasingSet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable antiAliasingIn;
		public Variable RenderTextureOut;

		[Parameter(VariableType.InOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Registers the Exit and Error outputs; the literal "Error" used in In must stay
			// spelled the same.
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
					// The texture is changed in place, and the cast on antiAliasingIn runs only on
					// this branch, so a missing texture never touches the value input.
					_RenderTextureIn.antiAliasing = (int)antiAliasingIn.Value;
					RenderTextureOut.Value = _RenderTextureIn;
					ActivateTrigger();
				}
			}
		}
	}
}
