#pragma warning disable 168

using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// Builds a Texture2D that wraps a texture created outside Unity, identified by the native
	/// pointer. Unlike the instance blocks, it has no null check and no Error trigger, so a cast
	/// that does not match the stored input throws out of In.
	/// </summary>
	[VisualLogicBlockDescription(@"Texture2D.CreateExternalTexture()

Input parameters:
 - width (Int32)
 - height (Int32)
 - format (TextureFormat)
 - mipmap (Boolean)
 - linear (Boolean)
 - nativeTex (IntPtr)

Output parameters:
 - width (Int32)
 - height (Int32)
 - format (TextureFormat)
 - mipmap (Boolean)
 - linear (Boolean)
 - nativeTex (IntPtr)
 - result (Texture2D)
")]
	[VisualLogicBlock(@"CreateExternalTexture", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DCreateExternalTextureDo : LogicBlock {

		/// <summary>
		/// Every argument has an In/Out pair sharing one Name, and the VariableType decides which
		/// side of the block each one appears on.
		/// </summary>
		[Parameter(VariableType.In, typeof(Int32), Name="width")] public Variable widthIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="width")] public Variable widthOut;
		[Parameter(VariableType.In, typeof(Int32), Name="height")] public Variable heightIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="height")] public Variable heightOut;
		[Parameter(VariableType.In, typeof(TextureFormat), Name="format")] public Variable formatIn;
		[Parameter(VariableType.Out, typeof(TextureFormat), Name="format")] public Variable formatOut;
		[Parameter(VariableType.In, typeof(Boolean), Name="mipmap")] public Variable mipmapIn;
		[Parameter(VariableType.Out, typeof(Boolean), Name="mipmap")] public Variable mipmapOut;
		[Parameter(VariableType.In, typeof(Boolean), Name="linear")] public Variable linearIn;
		[Parameter(VariableType.Out, typeof(Boolean), Name="linear")] public Variable linearOut;
		[Parameter(VariableType.In, typeof(IntPtr), Name="nativeTex")] public Variable nativeTexIn;
		[Parameter(VariableType.Out, typeof(IntPtr), Name="nativeTex")] public Variable nativeTexOut;

		/// <summary>
		/// Holds the newly created texture; it is the only output here that is not an echo of an
		/// input.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Texture2D), Name="result")] public Variable result;
		
		/// <summary>
		/// Only "Exit" is registered because nothing is validated in In, so there is no failure
		/// branch to route to.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// The texture is created before any output is written, so if a cast or the call
			// throws, none of this block's outputs change.
			result.Value = Texture2D.CreateExternalTexture((Int32)widthIn.Value, (Int32)heightIn.Value, (TextureFormat)formatIn.Value, (Boolean)mipmapIn.Value, (Boolean)linearIn.Value, (IntPtr)nativeTexIn.Value);
		// Inputs are echoed so downstream blocks can read the same width, height, format and flags
		// without wiring back to the original sources.
		widthOut.Value = widthIn.Value;
		heightOut.Value = heightIn.Value;
		formatOut.Value = formatIn.Value;
		mipmapOut.Value = mipmapIn.Value;
		linearOut.Value = linearIn.Value;
		nativeTexOut.Value = nativeTexIn.Value;
			// Both the default trigger and the custom triggers fire only after every output is
			// written, so whatever they start sees the complete set of values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Opts this block into custom triggers, which In fires after the default one; no other
		/// block in this file overrides this.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true;}
	}

	/// <summary>
	/// Points an existing Texture2D at a different native texture object and hands the same
	/// instance back through result so a chain can keep using it.
	/// </summary>
	[VisualLogicBlock(@"UpdateExternalTexture", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription(@"Texture2D.UpdateExternalTexture()

Input parameters:
 - Texture2D Instance (Texture2D)
 - nativeTex (IntPtr)

Output parameters:
 - nativeTex (IntPtr)
")]
	public class Texture2DUpdateExternalTextureDo : LogicBlock {

		[Parameter(VariableType.In, typeof(Texture2D), Name="Texture2D Instance")] public Variable Texture2DIn;
		/// <summary>
		/// Written only on the failure path, so a successful run leaves whatever an earlier failed
		/// run stored here.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")] public Variable errorMessage;
		[Parameter(VariableType.In, typeof(IntPtr), Name="nativeTex")] public Variable nativeTexIn;
		[Parameter(VariableType.Out, typeof(IntPtr), Name="nativeTex")] public Variable nativeTexOut;

		[Parameter(VariableType.Out, typeof(Texture2D), Name="Texture2D")] public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			// The as cast yields null both for an empty input and for a value of another type.
			// Because the comparison uses UnityEngine.Object equality, a destroyed texture also
			// counts as null, so all three cases take the Error path.
			Texture2D localVarTexture2D = Texture2DIn.Value as Texture2D;
			if (localVarTexture2D == null) {
				errorMessage.Value = "Texture2D Instance is NULL";
				// The message is set before the trigger fires so Error handlers can read it, and
				// the early return keeps the texture call and the other outputs from running.
				ActivateTrigger("Error");
				return;
			}
			// The native pointer is passed as given; this block only reports a missing texture,
			// not an unusable pointer.
			localVarTexture2D.UpdateExternalTexture((IntPtr)nativeTexIn.Value);
		nativeTexOut.Value = nativeTexIn.Value;
			result.Value = localVarTexture2D;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Writes one colour at integer pixel coordinates. As with the SetPixels blocks, the change
	/// lands in the texture's CPU-side copy and is not visible on the GPU until Apply is called,
	/// which no block in this file does.
	/// </summary>
	[VisualLogicBlock(@"SetPixel", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription(@"Texture2D.SetPixel()

Input parameters:
 - Texture2D Instance (Texture2D)
 - x (Int32)
 - y (Int32)
 - color (Color)

Output parameters:
 - x (Int32)
 - y (Int32)
 - color (Color)
")]
	public class Texture2DSetPixelDo : LogicBlock {

		[Parameter(VariableType.In, typeof(Texture2D), Name="Texture2D Instance")] public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")] public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Int32), Name="x")] public Variable xIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="x")] public Variable xOut;
		[Parameter(VariableType.In, typeof(Int32), Name="y")] public Variable yIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="y")] public Variable yOut;
		[Parameter(VariableType.In, typeof(Color), Name="color")] public Variable colorIn;
		[Parameter(VariableType.Out, typeof(Color), Name="color")] public Variable colorOut;

		[Parameter(VariableType.Out, typeof(Texture2D), Name="Texture2D")] public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			Texture2D localVarTexture2D = Texture2DIn.Value as Texture2D;
			if (localVarTexture2D == null) {
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The call comes before the echoes, so if it throws, x, y and color keep their earlier
			// output values.
			localVarTexture2D.SetPixel((Int32)xIn.Value, (Int32)yIn.Value, (Color)colorIn.Value);
		xOut.Value = xIn.Value;
		yOut.Value = yIn.Value;
		colorOut.Value = colorIn.Value;
			// result is the same instance that was edited, so later blocks continue on the texture
			// just changed.
			result.Value = localVarTexture2D;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads one pixel by integer coordinates. Coordinates outside the texture are not rejected
	/// here; Texture2D resolves them according to its wrap mode.
	/// </summary>
	[VisualLogicBlock(@"GetPixel", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription(@"Texture2D.GetPixel()

Input parameters:
 - Texture2D Instance (Texture2D)
 - x (Int32)
 - y (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - result (Color)
")]
	public class Texture2DGetPixelDo : LogicBlock {

		[Parameter(VariableType.In, typeof(Texture2D), Name="Texture2D Instance")] public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")] public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Int32), Name="x")] public Variable xIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="x")] public Variable xOut;
		[Parameter(VariableType.In, typeof(Int32), Name="y")] public Variable yIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="y")] public Variable yOut;

		[Parameter(VariableType.Out, typeof(Color), Name="result")] public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			Texture2D localVarTexture2D = Texture2DIn.Value as Texture2D;
			if (localVarTexture2D == null) {
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unlike the write blocks, result carries the sampled Color rather than the texture,
			// so the instance is not passed on.
			result.Value = localVarTexture2D.GetPixel((Int32)xIn.Value, (Int32)yIn.Value);
		xOut.Value = xIn.Value;
		yOut.Value = yIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Samples with normalized coordinates and bilinear filtering, where u and v run from 0 to 1
	/// across the texture. For example, u = 0.5, v = 0.5 on a 256 by 256 texture returns a blend of
	/// the pixels around the centre rather than a single texel.
	/// </summary>
	[VisualLogicBlock(@"GetPixelBilinear", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription(@"Texture2D.GetPixelBilinear()

Input parameters:
 - Texture2D Instance (Texture2D)
 - u (Single)
 - v (Single)

Output parameters:
 - u (Single)
 - v (Single)
 - result (Color)
")]
	public class Texture2DGetPixelBilinearDo : LogicBlock {

		[Parameter(VariableType.In, typeof(Texture2D), Name="Texture2D Instance")] public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")] public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Single), Name="u")] public Variable uIn;
		[Parameter(VariableType.Out, typeof(Single), Name="u")] public Variable uOut;
		[Parameter(VariableType.In, typeof(Single), Name="v")] public Variable vIn;
		[Parameter(VariableType.Out, typeof(Single), Name="v")] public Variable vOut;

		[Parameter(VariableType.Out, typeof(Color), Name="result")] public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			Texture2D localVarTexture2D = Texture2DIn.Value as Texture2D;
			if (localVarTexture2D == null) {
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both coordinates must already be Single; an input stored as another numeric type
			// fails the cast rather than being converted.
			result.Value = localVarTexture2D.GetPixelBilinear((Single)uIn.Value, (Single)vIn.Value);
		uOut.Value = uIn.Value;
		vOut.Value = vIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Replaces the whole of mip level 0 from a flat array laid out row by row from the bottom. The
	/// array must hold width times height colours, for example 16 for a 4 by 4 texture.
	/// </summary>
	[VisualLogicBlock(@"SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription(@"Texture2D.SetPixels()

Input parameters:
 - Texture2D Instance (Texture2D)
 - colors (Color[])

Output parameters:
 - colors (Color[])
")]
	public class Texture2DSetPixelsDo : LogicBlock {

		[Parameter(VariableType.In, typeof(Texture2D), Name="Texture2D Instance")] public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")] public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Color[]), Name="colors")] public Variable colorsIn;
		[Parameter(VariableType.Out, typeof(Color[]), Name="colors")] public Variable colorsOut;

		[Parameter(VariableType.Out, typeof(Texture2D), Name="Texture2D")] public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			Texture2D localVarTexture2D = Texture2DIn.Value as Texture2D;
			if (localVarTexture2D == null) {
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The array length is not compared with the texture size here, so a mismatch is left
			// to the Texture2D call.
			localVarTexture2D.SetPixels((Color[])colorsIn.Value);
		colorsOut.Value = colorsIn.Value;
			result.Value = localVarTexture2D;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// The same call with an explicit mip level; this block shares the display name SetPixels with
	/// its two neighbours and is told apart only by its parameter set. Each mip level halves both
	/// sizes, so on a 4 by 4 texture level 1 is 2 by 2 and takes 4 colours.
	/// </summary>
	[VisualLogicBlock(@"SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription(@"Texture2D.SetPixels()

Input parameters:
 - Texture2D Instance (Texture2D)
 - colors (Color[])
 - miplevel (Int32)

Output parameters:
 - colors (Color[])
 - miplevel (Int32)
")]
	public class Texture2DSetPixelsDo1 : LogicBlock {

		[Parameter(VariableType.In, typeof(Texture2D), Name="Texture2D Instance")] public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")] public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Color[]), Name="colors")] public Variable colorsIn;
		[Parameter(VariableType.Out, typeof(Color[]), Name="colors")] public Variable colorsOut;
		[Parameter(VariableType.In, typeof(Int32), Name="miplevel")] public Variable miplevelIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="miplevel")] public Variable miplevelOut;

		[Parameter(VariableType.Out, typeof(Texture2D), Name="Texture2D")] public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			Texture2D localVarTexture2D = Texture2DIn.Value as Texture2D;
			if (localVarTexture2D == null) {
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			localVarTexture2D.SetPixels((Color[])colorsIn.Value, (Int32)miplevelIn.Value);
		colorsOut.Value = colorsIn.Value;
		miplevelOut.Value = miplevelIn.Value;
			result.Value = localVarTexture2D;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Writes a rectangular region of blockWidth by blockHeight pixels starting at x, y on the
	/// chosen mip level. For example, x = 2, y = 1 with a 3 by 2 block covers columns 2 to 4 and
	/// rows 1 to 2, and needs 6 colours.
	/// </summary>
	[VisualLogicBlockDescription(@"Texture2D.SetPixels()

Input parameters:
 - Texture2D Instance (Texture2D)
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)
 - colors (Color[])
 - miplevel (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)
 - colors (Color[])
 - miplevel (Int32)
")]
	[VisualLogicBlock(@"SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DSetPixelsDo2 : LogicBlock {

		[Parameter(VariableType.In, typeof(Texture2D), Name="Texture2D Instance")] public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")] public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Int32), Name="x")] public Variable xIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="x")] public Variable xOut;
		[Parameter(VariableType.In, typeof(Int32), Name="y")] public Variable yIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="y")] public Variable yOut;
		[Parameter(VariableType.In, typeof(Int32), Name="blockWidth")] public Variable blockWidthIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="blockWidth")] public Variable blockWidthOut;
		[Parameter(VariableType.In, typeof(Int32), Name="blockHeight")] public Variable blockHeightIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="blockHeight")] public Variable blockHeightOut;
		[Parameter(VariableType.In, typeof(Color[]), Name="colors")] public Variable colorsIn;
		[Parameter(VariableType.Out, typeof(Color[]), Name="colors")] public Variable colorsOut;
		[Parameter(VariableType.In, typeof(Int32), Name="miplevel")] public Variable miplevelIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="miplevel")] public Variable miplevelOut;

		[Parameter(VariableType.Out, typeof(Texture2D), Name="Texture2D")] public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			Texture2D localVarTexture2D = Texture2DIn.Value as Texture2D;
			if (localVarTexture2D == null) {
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The six arguments are cast in signature order, and this block does not check the
			// array length against blockWidth times blockHeight itself.
			localVarTexture2D.SetPixels((Int32)xIn.Value, (Int32)yIn.Value, (Int32)blockWidthIn.Value, (Int32)blockHeightIn.Value, (Color[])colorsIn.Value, (Int32)miplevelIn.Value);
		// Echoes follow the call, so if SetPixels throws, every pass-through output keeps its
		// earlier value.
		xOut.Value = xIn.Value;
		yOut.Value = yIn.Value;
		blockWidthOut.Value = blockWidthIn.Value;
		blockHeightOut.Value = blockHeightIn.Value;
		colorsOut.Value = colorsIn.Value;
		miplevelOut.Value = miplevelIn.Value;
			result.Value = localVarTexture2D;
			ActivateTrigger();
		}
	}
}
