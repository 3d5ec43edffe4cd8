using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets name (String) property of Texture3D
	/// Remarks: [Obsolete, use gameObject.name instead]
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets name (String) property of Texture3D")]
	[System.Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("name", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Set")]
	public class Texture3DnameSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Value, typeof(System.String), Name="name")]
		public Obvobex.Elrivik.Runtime.Variable nameIn;
		
		public Obvobex.Elrivik.Runtime.Variable Texture3DOut;
		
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
			UnityEngine.Texture3D Texture3Dvalue = Texture3DIn.Value as UnityEngine.Texture3D;
			// An empty or wrongly typed input, which the 'as' cast has turned into null, fails
			// this check.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				#pragma warning disable 0618 // obsolete
				// A null input passes through the string cast as null, because a reference cast
				// does not reject null.
				Texture3Dvalue.name = (System.String)nameIn.Value;
				#pragma warning restore 0618 // obsolete
				
				// Written after the rename, so the output holds the texture with its new name.
				Texture3DOut.Value = Texture3Dvalue;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
