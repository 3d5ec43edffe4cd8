/*
 * Sets isPowerOfTwo on the RenderTexture from RenderTextureIn to the boolean in isPowerOfTwoIn and
 * passes the texture on through RenderTextureOut; without a texture it stores an error message and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets isPowerOfTwo (Boolean) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("isPowerOfTwo", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
	[VisualLogicBlockDescription("Sets isPowerOfTwo (Boolean) property of RenderTexture")]
	public class RenderTextureisPowerOfTwoSet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable isPowerOfTwoIn;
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
			// Unity's overloaded != rejects destroyed textures too, along with null and inputs the
			// as cast could not convert.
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
					_RenderTextureIn.isPowerOfTwo = (bool)isPowerOfTwoIn.Value;
					// RenderTextureOut carries the same instance that was just changed, assigned
					// before the trigger so downstream blocks see it.
					RenderTextureOut.Value = _RenderTextureIn;
					ActivateTrigger();
				}
			}
		}
	}
}
