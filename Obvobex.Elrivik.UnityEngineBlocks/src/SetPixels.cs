/*
 * Exposes single UnityEngine Texture2D calls as visual logic blocks, one class per call and
 * argument overload. Each block registers its output triggers in OnInitializeDefaultData. Its
 * EntryTrigger method In then reads the texture from an input variable and fires Error with a
 * message when the texture is missing. Otherwise it casts the other input variables to the
 * argument types, makes the call, copies each input to the output of the same name, stores the
 * result and fires the parameterless trigger. The LoadImage block differs: it casts the texture
 * without a check and picks between the parameterless trigger and FALSE from the decode result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 0108
    #pragma warning disable 1591

    // SetPixels
    [VisualLogicBlock("SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription(
        "Texture2D.SetPixels()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Texture2D Instance (Texture2D)\r\n" +
        " - x (Int32)\r\n" +
        " - y (Int32)\r\n" +
        " - blockWidth (Int32)\r\n" +
        " - blockHeight (Int32)\r\n" +
        " - colors (Color[])\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - x (Int32)\r\n" +
        " - y (Int32)\r\n" +
        " - blockWidth (Int32)\r\n" +
        " - blockHeight (Int32)\r\n" +
        " - colors (Color[])\r\n")]
    public class Texture2DSetPixelsDo3 : LogicBlock
    {
        /// <summary>
        /// Registers the trigger names the graph can wire to; In fires Error by name when the
        /// texture input is missing.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
		/// <summary>
		/// Read with an as-cast, so a value of any other type reads as null and takes the same
		/// Error path as an empty input.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;

		/// <summary>
		/// Written only on the Error path; a successful run leaves whatever value it held before.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// x and y give the lower-left pixel of the rectangle written, in texture coordinates where
		/// row 0 is the bottom row.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(int), Name = "x")]
		public Variable xIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "x")]
		public Variable xOut;
		[ParameterAttribute(VariableType.In, typeof(int), Name = "y")]
		public Variable yIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "y")]
		public Variable yOut;
		/// <summary>
		/// blockWidth times blockHeight must equal the length of colors: a 3 by 2 block needs 6
		/// entries, laid out row by row starting from the bottom row.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(int), Name = "blockWidth")]
		public Variable blockWidthIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "blockWidth")]
		public Variable blockWidthOut;
		[ParameterAttribute(VariableType.In, typeof(int), Name = "blockHeight")]
		public Variable blockHeightIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "blockHeight")]
		public Variable blockHeightOut;
		[ParameterAttribute(VariableType.In, typeof(Color[]), Name = "colors")]
		public Variable colorsIn;
		[ParameterAttribute(VariableType.Out, typeof(Color[]), Name = "colors")]
		public Variable colorsOut;

		/// <summary>
		/// Receives the same texture that came in, so a following block can take it from here
		/// instead of from the original source.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(Texture2D), Name = "Texture2D")]
		public Variable result;
        
		[EntryTrigger]
		public void In()
        {
			var Texture2DInInstance = Texture2DIn.Value as Texture2D;
			// Uses Unity's overloaded == for UnityEngine.Object, so a texture that has already
			// been destroyed also counts as null here.
			if (Texture2DInInstance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The arguments are cast only after the texture check. An exception from a cast or
			// from the Unity call leaves In before any output is written or any trigger fires.
			Texture2DInInstance.SetPixels((int)xIn.Value, (int)yIn.Value, (int)blockWidthIn.Value, (int)blockHeightIn.Value, (Color[])colorsIn.Value);
			// Inputs are echoed only after the call returns, so downstream blocks see exactly the
			// arguments that were applied.
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			blockWidthOut.Value = blockWidthIn.Value;
			blockHeightOut.Value = blockHeightIn.Value;
			colorsOut.Value = colorsIn.Value;
			// SetPixels changes the CPU-side copy of the texture; nothing here calls Apply, so the
			// GPU copy changes only after a later Apply.
			result.Value = Texture2DInInstance;
			// Fired last, after every output is set, so connected blocks read complete values.
			ActivateTrigger();
		}
	}

    // SetPixels32
    [VisualLogicBlock("SetPixels32", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription(
        "Texture2D.SetPixels32()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Texture2D Instance (Texture2D)\r\n" +
        " - colors (Color32[])\r\n" +
        " - miplevel (Int32)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - colors (Color32[])\r\n" +
        " - miplevel (Int32)\r\n")]
    public class Texture2DSetPixels32Do : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
		[ParameterAttribute(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;

		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Color32 arrays hold one byte per channel and must cover the whole chosen mip level:
		/// level 1 of a 16 by 16 texture is 8 by 8, so 64 entries.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(Color32[]), Name = "colors")]
		public Variable colorsIn;
		[ParameterAttribute(VariableType.Out, typeof(Color32[]), Name = "colors")]
		public Variable colorsOut;
		/// <summary>
		/// Level 0 is the full-size image; each higher level halves width and height, down to a
		/// minimum of 1.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(int), Name = "miplevel")]
		public Variable miplevelIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "miplevel")]
		public Variable miplevelOut;

		[ParameterAttribute(VariableType.Out, typeof(Texture2D), Name = "Texture2D")]
		public Variable result;
        
		[EntryTrigger]
		public void In()
        {
			var Texture2DInInstance = Texture2DIn.Value as Texture2D;
			if (Texture2DInInstance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The mip level reaches Unity exactly as read from the input variable.
			Texture2DInInstance.SetPixels32((Color32[])colorsIn.Value, (int)miplevelIn.Value);
			colorsOut.Value = colorsIn.Value;
			miplevelOut.Value = miplevelIn.Value;
			// Hands back the modified instance for chaining; as with SetPixels, the GPU copy
			// changes only after Apply.
			result.Value = Texture2DInInstance;
			ActivateTrigger();
		}
	}

    // SetPixels32
    [VisualLogicBlock("SetPixels32", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription(
        "Texture2D.SetPixels32()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Texture2D Instance (Texture2D)\r\n" +
        " - colors (Color32[])\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - colors (Color32[])\r\n")]
    public class Texture2DSetPixels32Do1 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
		[ParameterAttribute(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;

		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.In, typeof(Color32[]), Name = "colors")]
		public Variable colorsIn;
		[ParameterAttribute(VariableType.Out, typeof(Color32[]), Name = "colors")]
		public Variable colorsOut;

		[ParameterAttribute(VariableType.Out, typeof(Texture2D), Name = "Texture2D")]
		public Variable result;
        
		[EntryTrigger]
		public void In()
        {
			var Texture2DInInstance = Texture2DIn.Value as Texture2D;
			if (Texture2DInInstance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// With no mip argument Unity writes level 0, so colors must hold width times height
			// entries, for example 16384 for a 128 by 128 texture.
			Texture2DInInstance.SetPixels32((Color32[])colorsIn.Value);
			// Set after the call, so on an exception this output keeps its previous value.
			colorsOut.Value = colorsIn.Value;
			result.Value = Texture2DInInstance;
			ActivateTrigger();
		}
	}

    // LoadImage
    [VisualLogicBlock("LoadImage", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription(
        "Texture2D.LoadImage()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Texture2D Instance (Texture2D)\r\n" +
        " - data (Byte[])\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - data (Byte[])\r\n" +
        " - result (Boolean)\r\n")]
    public class Texture2DLoadImageDo : LogicBlock
    {
        /// <summary>
        /// TRUE and FALSE replace Exit and Error because the outcome here is the decode result, not
        /// a null check.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("TRUE");
            RegisterOutputTrigger ("FALSE");
        }
        
		[ParameterAttribute(VariableType.In, typeof(Texture2D), Name = "Texture2D")]
		public Variable Texture2DIn;

		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.In, typeof(byte[]), Name = "data")]
		public Variable dataIn;
		[ParameterAttribute(VariableType.Out, typeof(byte[]), Name = "data")]
		public Variable dataOut;

		/// <summary>
		/// Holds the bool returned by LoadImage and is read back on the next lines to choose the
		/// trigger.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
        
		[EntryTrigger]
		public void In()
        {
			// A direct cast, unlike the as-casts in the other blocks. A null input leaves the
			// local null, so the LoadImage call throws and neither trigger fires; a value of
			// another type throws at this line.
			var Texture2DInInstance = (Texture2D)Texture2DIn.Value;
			// LoadImage decodes PNG or JPG bytes into the texture, resizing it to the image's
			// dimensions, and returns false when the bytes cannot be decoded.
			result.Value = Texture2DInInstance.LoadImage((byte[])dataIn.Value);
			// Set before the branch, so data is echoed on both the true and the false outcome.
			dataOut.Value = dataIn.Value;
			// Unboxes the stored bool; true takes the parameterless trigger and false fires FALSE
			// by name.
			if ((bool)result.Value)
				ActivateTrigger();
			else 
				ActivateTrigger("FALSE");
		}
	}

    // LoadRawTextureData
    [VisualLogicBlock("LoadRawTextureData", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription(
        "Texture2D.LoadRawTextureData()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Texture2D Instance (Texture2D)\r\n" +
        " - data (Byte[])\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - data (Byte[])\r\n")]
    public class Texture2DLoadRawTextureDataDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
		[ParameterAttribute(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;

		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// The raw bytes must match the texture's current format, size and mip chain exactly: a 4
		/// by 4 RGBA32 texture without mipmaps needs 4*4*4 = 64 bytes.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(byte[]), Name = "data")]
		public Variable dataIn;
		[ParameterAttribute(VariableType.Out, typeof(byte[]), Name = "data")]
		public Variable dataOut;

		[ParameterAttribute(VariableType.Out, typeof(Texture2D), Name = "Texture2D")]
		public Variable result;
        
		[EntryTrigger]
		public void In()
        {
			var Texture2DInInstance = Texture2DIn.Value as Texture2D;
			if (Texture2DInInstance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Copies the bytes into the CPU-side data without decoding them; the GPU copy changes
			// only after Apply.
			Texture2DInInstance.LoadRawTextureData((byte[])dataIn.Value);
			dataOut.Value = dataIn.Value;
			result.Value = Texture2DInInstance;
			ActivateTrigger();
		}
	}

    // GetPixels
    [VisualLogicBlock("GetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription(
        "Texture2D.GetPixels()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Texture2D Instance (Texture2D)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - result (Color[])\r\n")]
    public class Texture2DGetPixelsDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
		[ParameterAttribute(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;

		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Unity returns a new Color array, flattened row by row from the bottom row; a 4 by 2
		/// texture yields 8 entries, and index 4 is the first pixel of the second row.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(Color[]), Name = "result")]
		public Variable result;
        
		[EntryTrigger]
		public void In()
        {
			var Texture2DInInstance = Texture2DIn.Value as Texture2D;
			if (Texture2DInInstance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Reads the whole of mip level 0; the texture has to be readable from script for this
			// to succeed.
			result.Value = Texture2DInInstance.GetPixels();
			ActivateTrigger();
		}
	}

    // GetPixels
    [VisualLogicBlock("GetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription(
        "Texture2D.GetPixels()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Texture2D Instance (Texture2D)\r\n" +
        " - miplevel (Int32)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - miplevel (Int32)\r\n" +
        " - result (Color[])\r\n")]
    public class Texture2DGetPixelsDo1 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
		[ParameterAttribute(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;

		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Selects which mip level is read; level 0 is full size and each step halves both sides.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(int), Name = "miplevel")]
		public Variable miplevelIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "miplevel")]
		public Variable miplevelOut;

		[ParameterAttribute(VariableType.Out, typeof(Color[]), Name = "result")]
		public Variable result;
        
		[EntryTrigger]
		public void In()
        {
			var Texture2DInInstance = Texture2DIn.Value as Texture2D;
			if (Texture2DInInstance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The result length follows the chosen level's size: level 2 of a 32 by 32 texture is
			// 8 by 8, so 64 colors.
			result.Value = Texture2DInInstance.GetPixels((int)miplevelIn.Value);
			// Echoed after the read, so a failed read leaves the previous value in this output.
			miplevelOut.Value = miplevelIn.Value;
			ActivateTrigger();
		}
	}

    // GetPixels
    [VisualLogicBlock("GetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription(
        "Texture2D.GetPixels()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Texture2D Instance (Texture2D)\r\n" +
        " - x (Int32)\r\n" +
        " - y (Int32)\r\n" +
        " - blockWidth (Int32)\r\n" +
        " - blockHeight (Int32)\r\n" +
        " - miplevel (Int32)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - x (Int32)\r\n" +
        " - y (Int32)\r\n" +
        " - blockWidth (Int32)\r\n" +
        " - blockHeight (Int32)\r\n" +
        " - miplevel (Int32)\r\n" +
        " - result (Color[])\r\n")]
    public class Texture2DGetPixelsDo2 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
		[ParameterAttribute(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;

		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.In, typeof(int), Name = "x")]
		public Variable xIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "x")]
		public Variable xOut;
		[ParameterAttribute(VariableType.In, typeof(int), Name = "y")]
		public Variable yIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "y")]
		public Variable yOut;
		[ParameterAttribute(VariableType.In, typeof(int), Name = "blockWidth")]
		public Variable blockWidthIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "blockWidth")]
		public Variable blockWidthOut;
		[ParameterAttribute(VariableType.In, typeof(int), Name = "blockHeight")]
		public Variable blockHeightIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "blockHeight")]
		public Variable blockHeightOut;
		[ParameterAttribute(VariableType.In, typeof(int), Name = "miplevel")]
		public Variable miplevelIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "miplevel")]
		public Variable miplevelOut;

		/// <summary>
		/// The length is blockWidth times blockHeight, whatever the texture size: x=2, y=1,
		/// blockWidth=3, blockHeight=2 yields 6 colors, the first being pixel (2,1).
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(Color[]), Name = "result")]
		public Variable result;
        
		[EntryTrigger]
		public void In()
        {
			var Texture2DInInstance = Texture2DIn.Value as Texture2D;
			if (Texture2DInInstance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// x, y and the block size are taken within the chosen mip level, not level 0, so a
			// rectangle that fits level 0 can fall outside a smaller level.
			result.Value = Texture2DInInstance.GetPixels((int)xIn.Value, (int)yIn.Value, (int)blockWidthIn.Value, (int)blockHeightIn.Value, (int)miplevelIn.Value);
			// All five inputs are echoed only once the read has returned.
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			blockWidthOut.Value = blockWidthIn.Value;
			blockHeightOut.Value = blockHeightIn.Value;
			miplevelOut.Value = miplevelIn.Value;
			ActivateTrigger();
		}
	}

    // GetPixels
    [VisualLogicBlock("GetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription(
        "Texture2D.GetPixels()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Texture2D Instance (Texture2D)\r\n" +
        " - x (Int32)\r\n" +
        " - y (Int32)\r\n" +
        " - blockWidth (Int32)\r\n" +
        " - blockHeight (Int32)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - x (Int32)\r\n" +
        " - y (Int32)\r\n" +
        " - blockWidth (Int32)\r\n" +
        " - blockHeight (Int32)\r\n" +
        " - result (Color[])\r\n")]
    public class Texture2DGetPixelsDo3 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
		[ParameterAttribute(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;

		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.In, typeof(int), Name = "x")]
		public Variable xIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "x")]
		public Variable xOut;
		[ParameterAttribute(VariableType.In, typeof(int), Name = "y")]
		public Variable yIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "y")]
		public Variable yOut;
		[ParameterAttribute(VariableType.In, typeof(int), Name = "blockWidth")]
		public Variable blockWidthIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "blockWidth")]
		public Variable blockWidthOut;
		[ParameterAttribute(VariableType.In, typeof(int), Name = "blockHeight")]
		public Variable blockHeightIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "blockHeight")]
		public Variable blockHeightOut;

		[ParameterAttribute(VariableType.Out, typeof(Color[]), Name = "result")]
		public Variable result;
        
		[EntryTrigger]
		public void In()
        {
			var Texture2DInInstance = Texture2DIn.Value as Texture2D;
			if (Texture2DInInstance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// No mip argument, so the rectangle is read from level 0.
			result.Value = Texture2DInInstance.GetPixels((int)xIn.Value, (int)yIn.Value, (int)blockWidthIn.Value, (int)blockHeightIn.Value);
			// Echoes the rectangle so a following block, such as a SetPixels block, can reuse the
			// same coordinates.
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			blockWidthOut.Value = blockWidthIn.Value;
			blockHeightOut.Value = blockHeightIn.Value;
			ActivateTrigger();
		}
	}

    // GetPixels32
    [VisualLogicBlock("GetPixels32", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription(
        "Texture2D.GetPixels32()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Texture2D Instance (Texture2D)\r\n" +
        " - miplevel (Int32)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - miplevel (Int32)\r\n" +
        " - result (Color32[])\r\n")]
    public class Texture2DGetPixels32Do : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
		[ParameterAttribute(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;

		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.In, typeof(int), Name = "miplevel")]
		public Variable miplevelIn;
		[ParameterAttribute(VariableType.Out, typeof(int), Name = "miplevel")]
		public Variable miplevelOut;

		/// <summary>
		/// Color32 stores each channel as a byte from 0 to 255, 4 bytes per pixel instead of the 16
		/// bytes of Color's float channels.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(Color32[]), Name = "result")]
		public Variable result;
        
		[EntryTrigger]
		public void In()
        {
			var Texture2DInInstance = Texture2DIn.Value as Texture2D;
			if (Texture2DInInstance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Unity returns a new array covering the whole mip level: level 1 of a 64 by 64
			// texture gives 32*32 = 1024 entries.
			result.Value = Texture2DInInstance.GetPixels32((int)miplevelIn.Value);
			miplevelOut.Value = miplevelIn.Value;
			// Fired only after the result and the echoed mip level are both set.
			ActivateTrigger();
		}
	}

    #pragma warning restore 1591
    #pragma warning restore 0108
}
