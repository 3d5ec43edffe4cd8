/*
 * Builds a Cubemap from the size, format and mipmap inputs and stores it in result. It echoes the
 * three inputs to matching outputs, then fires the success trigger. Any failure, from a wrong
 * input type to the constructor throwing, is caught and reported with a fixed message on the Error
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Instance", "UnityEngine/Cubemap", ParentName = "Cubemap Create")]
	[VisualLogicBlockDescriptionAttribute(@"Cubemap Constructor

Input parameters:
 - size (Int32)
 - format (TextureFormat)
 - mipmap (Boolean)

Output parameters:
 - size (Int32)
 - format (TextureFormat)
 - mipmap (Boolean)
 - result (Instance of Cubemap)
 - errorMessage (String)
")]
	public class CubemapConstructor : LogicBlock
	{
		/// <summary>
		/// Inputs carry WriteOnly and the mirrored outputs carry ReadOnly, with the same display
		/// name for each pair.
		/// </summary>
		[ParameterAttribute(VariableType.WriteOnly, typeof(int), Name = "size")]
		public Variable sizeIn;
		[ParameterAttribute(VariableType.ReadOnly, typeof(int), Name = "size")]
		public Variable sizeOut;
		[ParameterAttribute(VariableType.WriteOnly, typeof(TextureFormat), Name = "format")]
		public Variable formatIn;
		[ParameterAttribute(VariableType.ReadOnly, typeof(TextureFormat), Name = "format")]
		public Variable formatOut;
		[ParameterAttribute(VariableType.WriteOnly, typeof(bool), Name = "mipmap")]
		public Variable mipmapIn;
		[ParameterAttribute(VariableType.ReadOnly, typeof(bool), Name = "mipmap")]
		public Variable mipmapOut;
		public Variable result;
		[ParameterAttribute(VariableType.ReadOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			try {
				// The unboxing happens inside the try. If sizeIn holds a boxed long such as 256L,
				// it throws InvalidCastException and goes to Error. A boxed int 256 with mipmap
				// true constructs normally.
				result.Value = new Cubemap((int)sizeIn.Value, (TextureFormat)formatIn.Value, (bool)mipmapIn.Value);
				// The echoes run only after construction succeeds, so on Error the outputs keep
				// whatever values they held before.
				sizeOut.Value = sizeIn.Value;
				formatOut.Value = formatIn.Value;
				mipmapOut.Value = mipmapIn.Value;
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
