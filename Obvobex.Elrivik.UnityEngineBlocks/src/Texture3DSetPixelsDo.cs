/*
 * Writes a color array into one mip level of a Texture3D from a visual logic graph. In checks the
 * texture input and hands colorsIn and miplevelIn to Unity's SetPixels. It then copies both inputs
 * to their outputs, stores the texture in result and fires the unnamed trigger. A missing or
 * wrongly typed texture instead sets errorMessage and fires Error, and no outputs are written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Texture3D.SetPixels()
	/// 
	/// Input parameters:
	///  - Texture3D Instance (Texture3D)
	///  - colors (Color[])
	///  - miplevel (Int32)
	/// 
	/// Output parameters:
	///  - colors (Color[])
	///  - miplevel (Int32)
	/// 
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Texture3D.SetPixels()\r\n\r\nInput parameters:\r\n - Texture3D Instance (Texture3D)\r\n - colors (Color[])\r\n - miplevel (Int32)\r\n\r\nOutput parameters:\r\n - colors (Color[])\r\n - miplevel (Int32)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SetPixels", "UnityEngine/Texture3D", ParentName="Texture3D Do")]
	public class Texture3DSetPixelsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Value, typeof(UnityEngine.Color[]), Name="colors")]
		public Obvobex.Elrivik.Runtime.Variable colorsIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Color[]), Name="colors")]
		public Obvobex.Elrivik.Runtime.Variable colorsOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Value, typeof(System.Int32), Name="miplevel")]
		public Obvobex.Elrivik.Runtime.Variable miplevelIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name="miplevel")]
		public Obvobex.Elrivik.Runtime.Variable miplevelOut;
		
		/// <summary>
		/// Carries no Parameter attribute; In stores the modified texture here after SetPixels
		/// returns.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;
		
		/// <summary>
		/// Registers the two named outputs; In fires Error by name and otherwise calls the unnamed
		/// trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger( "Error" );
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.Texture3D Texture3Dvalue = Texture3DIn.Value as UnityEngine.Texture3D;
			if((Texture3Dvalue == null))
			{
				errorMessage.Value = "Texture3D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The array length must equal the pixel count of the chosen level, for example 8 for
			// level 1 of a 4×4×4 texture, and the texture must be readable. Unity changes only the
			// CPU-side copy here; the GPU copy changes once Apply is called, and Apply is not
			// called in this block.
			Texture3Dvalue.SetPixels((UnityEngine.Color[])colorsIn.Value, (System.Int32)miplevelIn.Value);
			// These outputs are written only after SetPixels returns, so if Unity throws on a bad
			// array they keep their previous values.
			colorsOut.Value = colorsIn.Value;
			miplevelOut.Value = miplevelIn.Value;
			result.Value = Texture3Dvalue;
			this.ActivateTrigger();
		}
		
	}
	
}
