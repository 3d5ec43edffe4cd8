/*
 * Assigns HideFlags to a Texture3D from a graph value and passes the texture on through
 * Texture3DOut. In tests the input with Unity's null comparison. On success it writes the flags,
 * stores the texture and fires the unnamed trigger; otherwise it sets errorMessage and fires
 * Error. Like the matching getter, the class is marked System.Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets hideFlags (HideFlags) property of Texture3D
	/// Remarks: [Undocumented, might be obsolete]
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Texture3D")]
	[System.Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Set")]
	public class Texture3DhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Value, typeof(UnityEngine.HideFlags), Name="hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
		
		/// <summary>
		/// Holds the same texture after its flags are set.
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
			// Casting both operands to UnityEngine.Object makes the test use Unity's overloaded
			// inequality rather than a plain reference comparison.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				// The assignment replaces the whole flag set rather than adding bits, so to keep
				// existing flags the input must already include them.
				Texture3Dvalue.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				
				Texture3DOut.Value = Texture3Dvalue;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
