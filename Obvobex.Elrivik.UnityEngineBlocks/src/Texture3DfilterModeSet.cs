/*
 * Sets how a Texture3D is sampled between texels from a FilterMode graph value, then passes the
 * texture on. In tests the input with Unity's null comparison. A present texture gets filterModeIn
 * assigned, is stored in Texture3DOut, and the unnamed trigger fires. A missing one sets
 * errorMessage and fires Error, leaving Texture3DOut unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets filterMode (FilterMode) property of Texture3D
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets filterMode (FilterMode) property of Texture3D")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("filterMode", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Set")]
	public class Texture3DfilterModeSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		/// <summary>
		/// In reads this through a cast to FilterMode, so it is expected to hold that enum value.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Value, typeof(UnityEngine.FilterMode), Name="filterMode")]
		public Obvobex.Elrivik.Runtime.Variable filterModeIn;
		
		/// <summary>
		/// Set to the same texture once its filter mode has changed.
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
			// isNotNull is true when a texture is present. Unity's Object comparison also treats a
			// destroyed texture as null.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Only a present texture gets here; the null case has already returned.
			if(isNotNull)
			{
				// For example, FilterMode.Point makes each sample take the nearest texel, while
				// Bilinear blends neighbouring texels.
				Texture3Dvalue.filterMode = (UnityEngine.FilterMode)filterModeIn.Value;
				
				Texture3DOut.Value = Texture3Dvalue;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
