/*
 * Reads a Texture3D's anisotropic filtering level into an Int32 output for a visual logic graph.
 * In casts the input to a texture and tests it against Unity's null. It then either writes
 * anisoLevel to anisolevelOut and fires the unnamed trigger, or writes errorMessage and fires the
 * Error output that OnInitializeDefaultData registers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return anisoLevel (Int32) property of Texture3D
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return anisoLevel (Int32) property of Texture3D")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("anisoLevel", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Get")]
	public class Texture3DanisoLevelGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name="anisoLevel")]
		public Obvobex.Elrivik.Runtime.Variable anisolevelOut;
		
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
			// The 'as' cast turns a value of another type into null, and the check below then
			// treats it as a missing texture.
			UnityEngine.Texture3D Texture3Dvalue = Texture3DIn.Value as UnityEngine.Texture3D;
			// isNotNull is true when the texture exists. Unity's Object comparison makes a
			// destroyed texture count as null.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Reached only with a live texture, since the null case returned above.
			if(isNotNull)
			{
				
				// The level is read at the moment In runs; a later change to the texture is seen
				// only when the block fires again.
				anisolevelOut.Value = Texture3Dvalue.anisoLevel;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
