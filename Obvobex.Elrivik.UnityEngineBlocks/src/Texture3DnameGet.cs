using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return name (String) property of Texture3D
	/// Remarks: [Obsolete, use gameObject.name instead]
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return name (String) property of Texture3D")]
	[System.Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("name", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Get")]
	public class Texture3DnameGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name="name")]
		public Obvobex.Elrivik.Runtime.Variable nameOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger( "Error" );
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			bool isNotNull = false;
			// Any input that is not a Texture3D, including an empty one, becomes null here.
			UnityEngine.Texture3D Texture3Dvalue = Texture3DIn.Value as UnityEngine.Texture3D;
			// isNotNull is true when a texture is present. Unity's Object comparison also catches
			// destroyed textures.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Only a present texture reaches this block.
			if(isNotNull)
			{
				
				#pragma warning disable 0618 // obsolete
				// The disable and restore pair around this line limits the silenced obsolete
				// warning to this single read.
				nameOut.Value = Texture3Dvalue.name;
				#pragma warning restore 0618 // obsolete
				// nameOut is written before the trigger fires, so it already holds this run's name
				// when the trigger runs.
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
