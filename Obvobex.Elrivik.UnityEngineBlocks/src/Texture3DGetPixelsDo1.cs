/*
 * Reads every color of mip level 0 of a Texture3D, like the mip-level variant but with no level
 * input and no echo of it. In checks the texture, writes the pixel array to result and fires the
 * unnamed trigger. If the texture is missing, it sets errorMessage and fires the Error output
 * registered in OnInitializeDefaultData.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Texture3D.GetPixels()
	/// 
	/// Input parameters:
	///  - Texture3D Instance (Texture3D)
	/// 
	/// Output parameters:
	///  - result (Color[])
	/// 
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Texture3D.GetPixels()\r\n\r\nInput parameters:\r\n - Texture3D Instance (Texture3D)\r\n\r\nOutput parameters:\r\n - result (Color[])\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetPixels", "UnityEngine/Texture3D", ParentName="Texture3D Do")]
	public class Texture3DGetPixelsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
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
			UnityEngine.Texture3D Texture3Dvalue = Texture3DIn.Value as UnityEngine.Texture3D;
			if((Texture3Dvalue == null))
			{
				errorMessage.Value = "Texture3D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// With no argument Unity reads level 0, so a 4×4×4 texture yields 64 colors, ordered
			// with x varying fastest, then y, then z.
			result.Value = Texture3Dvalue.GetPixels();
			this.ActivateTrigger();
		}
		
	}
	
}
