/*
 * Writes a color array into mip level 0 of a Texture3D, like the mip-level variant but without a
 * level input or echo. In checks the texture, passes colorsIn to SetPixels, copies the array to
 * colorsOut, stores the texture in result and fires the unnamed trigger. A missing texture sets
 * errorMessage and fires Error instead.
 */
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
	/// 
	/// Output parameters:
	///  - colors (Color[])
	/// 
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Texture3D.SetPixels()\r\n\r\nInput parameters:\r\n - Texture3D Instance (Texture3D)\r\n - colors (Color[])\r\n\r\nOutput parameters:\r\n - colors (Color[])\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SetPixels", "UnityEngine/Texture3D", ParentName="Texture3D Do")]
	public class Texture3DSetPixelsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Value, typeof(UnityEngine.Color[]), Name="colors")]
		public Obvobex.Elrivik.Runtime.Variable colorsIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Color[]), Name="colors")]
		public Obvobex.Elrivik.Runtime.Variable colorsOut;
		
		/// <summary>
		/// Holds the texture after a successful write; unlike the other outputs it has no Parameter
		/// attribute.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;
		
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
			// With no level argument Unity writes level 0, so the array must hold
			// width×height×depth colors, e.g. 64 for a 4×4×4 texture. The change reaches the GPU
			// only after Apply, which is not called here.
			Texture3Dvalue.SetPixels((UnityEngine.Color[])colorsIn.Value);
			// Runs only when SetPixels returned; if it throws, colorsOut and result stay as they
			// were.
			colorsOut.Value = colorsIn.Value;
			result.Value = Texture3Dvalue;
			this.ActivateTrigger();
		}
		
	}
	
}
