/*
 * Reads the useMipMap flag of the RenderTexture in RenderTextureIn into usemipmapOut, otherwise
 * storing an error message and firing Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return useMipMap (Boolean) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("useMipMap", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
	[VisualLogicBlockDescription("Return useMipMap (Boolean) property of RenderTexture")]
	public class RenderTextureuseMipMapGet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable usemipmapOut;

		[Parameter(VariableType.InOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// The name registered here must match the "Error" literal that In passes to
			// ActivateTrigger.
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
					// usemipmapOut is updated only on success; after an Error run it keeps its
					// earlier value.
					usemipmapOut.Value = _RenderTextureIn.useMipMap;
					ActivateTrigger();
				}
			}
		}
	}
}
