/*
 * Reads the colors of one mip level of a Texture3D for a visual logic graph.
 * OnInitializeDefaultData registers the Exit and Error outputs that In fires. On each entry, In
 * reads the texture and the mip level from the input variables, writes the pixel array to result,
 * copies the mip level to miplevelOut and fires the unnamed trigger. A missing texture sends
 * control to Error with a message instead, and result and miplevelOut are left unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Texture3D.GetPixels()
	/// 
	/// Input parameters:
	///  - Texture3D Instance (Texture3D)
	///  - miplevel (Int32)
	/// 
	/// Output parameters:
	///  - miplevel (Int32)
	///  - result (Color[])
	/// 
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Texture3D.GetPixels()\r\n\r\nInput parameters:\r\n - Texture3D Instance (Texture3D)\r\n - miplevel (Int32)\r\n\r\nOutput parameters:\r\n - miplevel (Int32)\r\n - result (Color[])\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetPixels", "UnityEngine/Texture3D", ParentName="Texture3D Do")]
	public class Texture3DGetPixelsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Value, typeof(System.Int32), Name="miplevel")]
		public Obvobex.Elrivik.Runtime.Variable miplevelIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name="miplevel")]
		public Obvobex.Elrivik.Runtime.Variable miplevelOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Color[]), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger( "Error" );
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The 'as' cast gives null for a value of any other type, so a wrongly typed input
			// takes the same Error path as an empty one.
			UnityEngine.Texture3D Texture3Dvalue = Texture3DIn.Value as UnityEngine.Texture3D;
			if((Texture3Dvalue == null))
			{
				errorMessage.Value = "Texture3D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Unity returns width×height×depth colors for the requested level, and each dimension
			// halves per level: a 4×4×4 texture gives 64 colors at level 0 and 8 at level 1. The
			// texture must be readable.
			result.Value = Texture3Dvalue.GetPixels((System.Int32)miplevelIn.Value);
			// The level is copied to its own output without change, after the read has succeeded.
			miplevelOut.Value = miplevelIn.Value;
			this.ActivateTrigger();
		}
		
	}
	
}
