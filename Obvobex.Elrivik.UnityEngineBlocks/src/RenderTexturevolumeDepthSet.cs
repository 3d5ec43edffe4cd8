/*
 * Writes the integer in volumeDepthIn to volumeDepth on the RenderTexture from RenderTextureIn and
 * forwards that texture on RenderTextureOut, with a missing texture routed to Error and a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets volumeDepth (Int32) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("volumeDepth", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
	[VisualLogicBlockDescription("Sets volumeDepth (Int32) property of RenderTexture")]
	public class RenderTexturevolumeDepthSet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable volumeDepthIn;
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
				// errorMessage changes only here, so success leaves earlier text in place.
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (isNotNull)
				{
					// The texture object is changed in place, and volumeDepthIn is cast only after
					// the null check, so the Error path never reads it.
					_RenderTextureIn.volumeDepth = (int)volumeDepthIn.Value;
					RenderTextureOut.Value = _RenderTextureIn;
					ActivateTrigger();
				}
			}
		}
	}
}
