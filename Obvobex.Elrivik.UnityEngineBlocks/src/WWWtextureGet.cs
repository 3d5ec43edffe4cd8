/*
 * Reads texture from the WWW in WWWIn into textureOut and continues, or writes errorMessage and
 * fires Error when no WWW is supplied.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return texture (Texture2D) property of WWW
	/// </summary>
	[VisualLogicBlock
	(
		"texture",
		"UnityEngine/WWW",
		ParentName = "WWW Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return texture (Texture2D) property of WWW"
	)]
	public class WWWtextureGet : LogicBlock
	{
		public Variable WWWIn;
		public Variable textureOut;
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
				// The texture object returned by the property is stored unchanged. On the Error
				// path, textureOut is left as it was.
				this.textureOut.Value = (object) (WWWIn.Value as WWW).texture;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
