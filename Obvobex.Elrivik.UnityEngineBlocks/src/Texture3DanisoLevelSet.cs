/*
 * Sets the anisotropic filtering level of a Texture3D from a graph value and passes the same
 * texture on. In tests the input against Unity's null. On success it assigns anisoLevelIn, stores
 * the texture in Texture3DOut and fires the unnamed trigger. Otherwise it writes errorMessage and
 * fires Error, touching neither the texture nor Texture3DOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets anisoLevel (Int32) property of Texture3D
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets anisoLevel (Int32) property of Texture3D")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("anisoLevel", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Set")]
	public class Texture3DanisoLevelSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		/// <summary>
		/// In reads this with an Int32 cast, so it is expected to hold an Int32.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Value, typeof(System.Int32), Name="anisoLevel")]
		public Obvobex.Elrivik.Runtime.Variable anisoLevelIn;
		
		/// <summary>
		/// Receives the same texture object after the assignment, so later blocks can keep working
		/// on it.
		/// </summary>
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
			// isNotNull means a texture is present. A destroyed Unity texture compares equal to
			// null.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				// Assigned before Texture3DOut and the trigger, so blocks that run after the
				// trigger see the new level.
				Texture3Dvalue.anisoLevel = (System.Int32)anisoLevelIn.Value;
				
				Texture3DOut.Value = Texture3Dvalue;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
