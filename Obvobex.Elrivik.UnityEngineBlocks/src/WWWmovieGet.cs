using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return movie (MovieTexture) property of WWW
	/// </summary>
	[VisualLogicBlock
	(
		"movie",
		"UnityEngine/WWW",
		ParentName = "WWW Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return movie (MovieTexture) property of WWW"
	)]
	public class WWWmovieGet : LogicBlock
	{
		public Variable WWWIn;
		public Variable movieOut;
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
			// Null and non-WWW values both fail the as-cast and take case 0. Only case 1 writes
			// movieOut.
			switch (WWWIn.Value as WWW != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = (object) "WWW is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				this.movieOut.Value = (object) (WWWIn.Value as WWW).movie;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
