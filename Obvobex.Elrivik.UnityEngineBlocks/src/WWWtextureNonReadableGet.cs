/*
 * Reads textureNonReadable from the WWW in WWWIn into texturenonreadableOut and continues, or sets
 * errorMessage and fires Error when WWWIn holds null or another type.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return textureNonReadable (Texture2D) property of WWW
	/// </summary>
	[VisualLogicBlock
	(
		"textureNonReadable",
		"UnityEngine/WWW",
		ParentName = "WWW Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return textureNonReadable (Texture2D) property of WWW"
	)]
	public class WWWtextureNonReadableGet : LogicBlock
	{
		public Variable WWWIn;
		public Variable texturenonreadableOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			switch (WWWIn.Value as WWW != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = (object) "WWW is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				// The returned texture is stored as-is. The WWW is fetched through a second
				// as-cast, which cannot fail here because case 1 follows a successful first cast.
				this.texturenonreadableOut.Value = (object) (WWWIn.Value as WWW).textureNonReadable;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
