/*
 * Each class exposes one UnityEngine Texture2D method as a visual logic block that a graph drives
 * through triggers. OnInitializeDefaultData registers the named output triggers, and In can fire
 * them only after that. When In fires, it reads the Variable inputs, calls the Texture2D method,
 * copies each pass-through input to its matching output and then fires an exit trigger. Most
 * blocks check the instance first and send a null to "Error" with a message. The two Resize blocks
 * cast the instance directly and choose "TRUE" or "FALSE" from the bool that Resize returns.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Texture2D.GetPixels32()
	///
	/// Input parameters:
	///  - Texture2D Instance (Texture2D)
	///
	/// Output parameters:
	///  - result (Color32[])
	/// </summary>
	[VisualLogicBlock(Name = "GetPixels32", Path = "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription( @"Texture2D.GetPixels32()

Input parameters:
 - Texture2D Instance (Texture2D)

Output parameters:
 - result (Color32[])
")]
	public class Texture2DGetPixels32Do1 : LogicBlock
	{

		// Data input parameters
		[Parameter(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;
		/// <summary>
		/// Only the null-instance path writes this output. On a successful run it keeps whatever
		/// text an earlier failed run left in it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		// Data output parameters
		[Parameter(VariableType.Out, typeof(Color32[]), Name = "result")]
		public Variable result;

		// Initialize
		public override void OnInitializeDefaultData ()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
			// "Error" is registered here so that In can fire it by name. In fires a trigger only
			// after its registration has run.
			RegisterOutputTrigger("Error");
		}

		// Input trigger
		[EntryTrigger]
		public void In ()
		{
			// The as cast gives null both for an empty input and for a value that is not a
			// Texture2D. Either case takes the Error path below instead of throwing.
			Texture2D _texture2D = Texture2DIn.Value as Texture2D;
			if( _texture2D == null )
			{
					// The early return skips the GetPixels32 call, so result is not written on
					// this path and keeps its previous array.
					errorMessage.Value = "Texture2D Instance is NULL";
					ActivateTrigger("Error");
					return;
			}
			// GetPixels32 returns a new Color32 array with one element per pixel of the texture.
			// For a 4 by 4 texture that is 16 entries.
			result.Value = _texture2D.GetPixels32();
 			ActivateTrigger(); // to "Exit"
		}

	}

	/// <summary>
	/// Texture2D.Apply()
	///
	/// Input parameters:
	///  - Texture2D Instance (Texture2D)
	///  - updateMipmaps (Boolean)
	///  - makeNoLongerReadable (Boolean)
	///
	/// Output parameters:
	///  - updateMipmaps (Boolean)
	///  - makeNoLongerReadable (Boolean)
	/// </summary>
	[VisualLogicBlock(Name = "Apply", Path = "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription( @"Texture2D.Apply()

Input parameters:
 - Texture2D Instance (Texture2D)
 - updateMipmaps (Boolean)
 - makeNoLongerReadable (Boolean)

Output parameters:
 - updateMipmaps (Boolean)
 - makeNoLongerReadable (Boolean)
")]
	public class Texture2DApplyDo : LogicBlock
	{

		// Data input parameters
		[Parameter(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Each input has an output of the same display name. The output only echoes the input
		/// value, so downstream blocks can read the setting that was used without wiring it again.
		/// </summary>
		[Parameter(VariableType.In, typeof(bool), Name = "updateMipmaps")]
		public Variable updateMipmapsIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "updateMipmaps")]
		public Variable updateMipmapsOut;
		[Parameter(VariableType.In, typeof(bool), Name = "makeNoLongerReadable")]
		public Variable makeNoLongerReadableIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "makeNoLongerReadable")]
		public Variable makeNoLongerReadableOut;

		// Data output parameters
		[Parameter(VariableType.Out, typeof(Texture2D), Name = "Texture2D")]
		public Variable result;

		// Initialize
		public override void OnInitializeDefaultData ()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Input trigger
		[EntryTrigger]
		public void In ()
		{
			// The same as-based check as the other blocks, so an unset or wrongly typed instance
			// reaches Error rather than Apply.
			Texture2D _texture2D = Texture2DIn.Value as Texture2D;
			if( _texture2D == null )
			{
					errorMessage.Value = "Texture2D Instance is NULL";
					ActivateTrigger("Error");
					return;
			}
			// Both inputs are unboxed with (bool), so each Variable must hold a boxed bool. A null
			// Value throws NullReferenceException, and another boxed type throws
			// InvalidCastException. For example, false and true upload the pixels without
			// rebuilding mipmaps and release the CPU-side copy. After that, pixel reads on this
			// texture, such as the GetPixels32 block, no longer work.
			_texture2D.Apply((bool)updateMipmapsIn.Value, (bool)makeNoLongerReadableIn.Value);
			// The echoes run after Apply. If Apply throws, neither output is updated and no
			// trigger fires.
			updateMipmapsOut.Value = updateMipmapsIn.Value;
			makeNoLongerReadableOut.Value = makeNoLongerReadableIn.Value;
			// result holds the same instance that came in, not a copy, so a later block in the
			// chain works on the texture that was just applied.
			result.Value = _texture2D;
 			ActivateTrigger(); // to "Exit"
		}

	}

	/// <summary>
	/// Texture2D.Apply()
	///
	/// Input parameters:
	///  - Texture2D Instance (Texture2D)
	///  - updateMipmaps (Boolean)
	///
	/// Output parameters:
	///  - updateMipmaps (Boolean)
	/// </summary>
	[VisualLogicBlock(Name = "Apply", Path = "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription( @"Texture2D.Apply()

Input parameters:
 - Texture2D Instance (Texture2D)
 - updateMipmaps (Boolean)

Output parameters:
 - updateMipmaps (Boolean)
")]
	public class Texture2DApplyDo1 : LogicBlock
	{

		// Data input parameters
		[Parameter(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;
		/// <summary>
		/// This block uses the same error-output pattern as the three-argument Apply block. The
		/// only difference is that this one has no makeNoLongerReadable pin.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(bool), Name = "updateMipmaps")]
		public Variable updateMipmapsIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "updateMipmaps")]
		public Variable updateMipmapsOut;

		// Data output parameters
		[Parameter(VariableType.Out, typeof(Texture2D), Name = "Texture2D")]
		public Variable result;

		// Initialize
		public override void OnInitializeDefaultData ()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Input trigger
		[EntryTrigger]
		public void In ()
		{
			// Same null and type check as the other Apply blocks.
			Texture2D _texture2D = Texture2DIn.Value as Texture2D;
			if( _texture2D == null )
			{
					errorMessage.Value = "Texture2D Instance is NULL";
					ActivateTrigger("Error");
					return;
			}
			// This is the one-argument overload, so Unity uses its own default for
			// makeNoLongerReadable. An input of true recalculates the mip levels from level 0
			// before the upload.
			_texture2D.Apply((bool)updateMipmapsIn.Value);
			updateMipmapsOut.Value = updateMipmapsIn.Value;
			// The instance is passed through unchanged so that Apply calls can be chained.
			result.Value = _texture2D;
 			ActivateTrigger(); // to "Exit"
		}

	}

	/// <summary>
	/// Texture2D.Apply()
	///
	/// Input parameters:
	///  - Texture2D Instance (Texture2D)
	/// </summary>
	[VisualLogicBlock(Name = "Apply", Path = "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription( @"Texture2D.Apply()

Input parameters:
 - Texture2D Instance (Texture2D)

")]
	public class Texture2DApplyDo2 : LogicBlock
	{

		// Data input parameters
		[Parameter(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;
		/// <summary>
		/// This overload has no settings to echo, so besides the error text, the texture is the
		/// only output.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		// Data output parameters
		[Parameter(VariableType.Out, typeof(Texture2D), Name = "Texture2D")]
		public Variable result;

		// Initialize
		public override void OnInitializeDefaultData ()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Input trigger
		[EntryTrigger]
		public void In ()
		{
			// Same as-based check, so a missing texture ends at Error with the message below.
			Texture2D _texture2D = Texture2DIn.Value as Texture2D;
			if( _texture2D == null )
			{
					errorMessage.Value = "Texture2D Instance is NULL";
					ActivateTrigger("Error");
					return;
			}
			// The parameterless overload uses Unity's defaults for both flags.
			_texture2D.Apply();
			result.Value = _texture2D;
 			// Exit fires only after Apply has returned and result has been set.
 			ActivateTrigger(); // to "Exit"
		}

	}

	/// <summary>
	/// Texture2D.Resize()
	///
	/// Input parameters:
	///  - Texture2D Instance (Texture2D)
	///  - width (Int32)
	///  - height (Int32)
	///  - format (TextureFormat)
	///  - hasMipMap (Boolean)
	///
	/// Output parameters:
	///  - width (Int32)
	///  - height (Int32)
	///  - format (TextureFormat)
	///  - hasMipMap (Boolean)
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlock(Name = "Resize", Path = "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription( @"Texture2D.Resize()

Input parameters:
 - Texture2D Instance (Texture2D)
 - width (Int32)
 - height (Int32)
 - format (TextureFormat)
 - hasMipMap (Boolean)

Output parameters:
 - width (Int32)
 - height (Int32)
 - format (TextureFormat)
 - hasMipMap (Boolean)
 - result (Boolean)
")]
	public class Texture2DResizeDo : LogicBlock
	{

		// Data input parameters
		[Parameter(VariableType.In, typeof(Texture2D), Name = "Texture2D")]
		public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(int), Name = "width")]
		public Variable widthIn;
		[Parameter(VariableType.Out, typeof(int), Name = "width")]
		public Variable widthOut;
		[Parameter(VariableType.In, typeof(int), Name = "height")]
		public Variable heightIn;
		[Parameter(VariableType.Out, typeof(int), Name = "height")]
		public Variable heightOut;
		[Parameter(VariableType.In, typeof(TextureFormat), Name = "format")]
		public Variable formatIn;
		[Parameter(VariableType.Out, typeof(TextureFormat), Name = "format")]
		public Variable formatOut;
		[Parameter(VariableType.In, typeof(bool), Name = "hasMipMap")]
		public Variable hasMipMapIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "hasMipMap")]
		public Variable hasMipMapOut;

		// Data output parameters
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		// Initialize
		public override void OnInitializeDefaultData ()
		{
			// Register output triggers
			RegisterOutputTrigger("TRUE");
			// This block has no Exit or Error pair. The two triggers mirror the bool returned by
			// Resize.
			RegisterOutputTrigger("FALSE");
		}

		// Input trigger
		[EntryTrigger]
		public void In ()
		{
			// The instance is cast directly rather than tested with as. There is no Error branch
			// here, and the bool result alone decides which trigger fires.
			Texture2D _texture2D = (Texture2D)Texture2DIn.Value;
			// All four inputs are unboxed, so formatIn must hold a boxed TextureFormat and the
			// others must hold an int or a bool. For example, 256, 128, RGBA32 and false ask for a
			// 256 by 128 RGBA32 texture without mipmaps, and result receives the bool that Resize
			// returns.
			result.Value = _texture2D.Resize((int)widthIn.Value, (int)heightIn.Value, (TextureFormat)formatIn.Value, (bool)hasMipMapIn.Value);
			// The echoes are written before the branch, so downstream blocks see the requested
			// size and format on both the TRUE and FALSE paths.
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			formatOut.Value = formatIn.Value;
			hasMipMapOut.Value = hasMipMapIn.Value;
			// The test reads back the bool just stored in result rather than a local. A true
			// result takes the parameterless call, which the comment routes to TRUE.
			if( (bool)result.Value == true )
			{
				ActivateTrigger(); // to "TRUE"
				return;
			}
			// A false return from Resize comes here, after all four echo outputs have already been
			// set.
			ActivateTrigger("FALSE"); // to "FALSE"
		}

	}

	/// <summary>
	/// Texture2D.Resize()
	///
	/// Input parameters:
	///  - Texture2D Instance (Texture2D)
	///  - width (Int32)
	///  - height (Int32)
	///
	/// Output parameters:
	///  - width (Int32)
	///  - height (Int32)
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlock(Name = "Resize", Path = "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription( @"Texture2D.Resize()

Input parameters:
 - Texture2D Instance (Texture2D)
 - width (Int32)
 - height (Int32)

Output parameters:
 - width (Int32)
 - height (Int32)
 - result (Boolean)
")]
	public class Texture2DResizeDo1 : LogicBlock
	{

		// Data input parameters
		[Parameter(VariableType.In, typeof(Texture2D), Name = "Texture2D")]
		public Variable Texture2DIn;
		/// <summary>
		/// In this block, nothing writes this output.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(int), Name = "width")]
		public Variable widthIn;
		[Parameter(VariableType.Out, typeof(int), Name = "width")]
		public Variable widthOut;
		[Parameter(VariableType.In, typeof(int), Name = "height")]
		public Variable heightIn;
		[Parameter(VariableType.Out, typeof(int), Name = "height")]
		public Variable heightOut;

		// Data output parameters
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		// Initialize
		public override void OnInitializeDefaultData ()
		{
			// Register output triggers
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		// Input trigger
		[EntryTrigger]
		public void In ()
		{
			// Same direct cast as the four-argument Resize block, with no null branch.
			Texture2D _texture2D = (Texture2D)Texture2DIn.Value;
			// The two-argument overload changes only the dimensions. For example, 64 and 64 give a
			// 64 by 64 texture with the format unchanged, and the bool return is stored in result.
			result.Value = _texture2D.Resize((int)widthIn.Value, (int)heightIn.Value);
			widthOut.Value = widthIn.Value;
			// The height is echoed along with the width before the branch, so both paths see the
			// requested size.
			heightOut.Value = heightIn.Value;
			// With width 64, height 64 and a true return, the TRUE trigger fires. A false return
			// falls through to FALSE.
			if( (bool)result.Value == true )
			{
				ActivateTrigger(); // to "TRUE"
				return;
			}
			ActivateTrigger("FALSE"); // to "FALSE"
		}

	}

	/// <summary>
	/// Texture2D.Compress()
	///
	/// Input parameters:
	///  - Texture2D Instance (Texture2D)
	///  - highQuality (Boolean)
	///
	/// Output parameters:
	///  - highQuality (Boolean)
	/// </summary>
	[VisualLogicBlock(Name = "Compress", Path = "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription( @"Texture2D.Compress()

Input parameters:
 - Texture2D Instance (Texture2D)
 - highQuality (Boolean)

Output parameters:
 - highQuality (Boolean)
")]
	public class Texture2DCompressDo : LogicBlock
	{

		// Data input parameters
		[Parameter(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The quality flag is both an input and an echoed output, following the same pattern as
		/// the Apply blocks.
		/// </summary>
		[Parameter(VariableType.In, typeof(bool), Name = "highQuality")]
		public Variable highQualityIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "highQuality")]
		public Variable highQualityOut;

		// Data output parameters
		[Parameter(VariableType.Out, typeof(Texture2D), Name = "Texture2D")]
		public Variable result;

		// Initialize
		public override void OnInitializeDefaultData ()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Input trigger
		[EntryTrigger]
		public void In ()
		{
			// Same as-based check. A missing texture reaches Error before Compress is called.
			Texture2D _texture2D = Texture2DIn.Value as Texture2D;
			if( _texture2D == null )
			{
					errorMessage.Value = "Texture2D Instance is NULL";
					ActivateTrigger("Error");
					return;
			}
			// highQualityIn must hold a boxed bool. Compress changes the format of the texture in
			// place, and the instance itself is then passed on as result.
			_texture2D.Compress((bool)highQualityIn.Value);
			// The echo happens only after Compress returns, so a throwing call leaves this output
			// as it was.
			highQualityOut.Value = highQualityIn.Value;
			result.Value = _texture2D;
 			ActivateTrigger(); // to "Exit"
		}

	}

	/// <summary>
	/// Texture2D.PackTextures()
	///
	/// Input parameters:
	///  - Texture2D Instance (Texture2D)
	///  - textures (Texture2D[])
	///  - padding (Int32)
	///  - maximumAtlasSize (Int32)
	///  - makeNoLongerReadable (Boolean)
	///
	/// Output parameters:
	///  - textures (Texture2D[])
	///  - padding (Int32)
	///  - maximumAtlasSize (Int32)
	///  - makeNoLongerReadable (Boolean)
	///  - result (Rect[])
	/// </summary>
	[VisualLogicBlock(Name = "PackTextures", Path = "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription( @"Texture2D.PackTextures()

Input parameters:
 - Texture2D Instance (Texture2D)
 - textures (Texture2D[])
 - padding (Int32)
 - maximumAtlasSize (Int32)
 - makeNoLongerReadable (Boolean)

Output parameters:
 - textures (Texture2D[])
 - padding (Int32)
 - maximumAtlasSize (Int32)
 - makeNoLongerReadable (Boolean)
 - result (Rect[])
")]
	public class Texture2DPackTexturesDo : LogicBlock
	{

		// Data input parameters
		[Parameter(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The textures input is an array of sources to pack. It is passed to PackTextures as a
		/// whole, not item by item.
		/// </summary>
		[Parameter(VariableType.In, typeof(Texture2D[]), Name = "textures")]
		public Variable texturesIn;
		[Parameter(VariableType.Out, typeof(Texture2D[]), Name = "textures")]
		public Variable texturesOut;
		[Parameter(VariableType.In, typeof(int), Name = "padding")]
		public Variable paddingIn;
		[Parameter(VariableType.Out, typeof(int), Name = "padding")]
		public Variable paddingOut;
		[Parameter(VariableType.In, typeof(int), Name = "maximumAtlasSize")]
		public Variable maximumAtlasSizeIn;
		[Parameter(VariableType.Out, typeof(int), Name = "maximumAtlasSize")]
		public Variable maximumAtlasSizeOut;
		[Parameter(VariableType.In, typeof(bool), Name = "makeNoLongerReadable")]
		public Variable makeNoLongerReadableIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "makeNoLongerReadable")]
		public Variable makeNoLongerReadableOut;

		// Data output parameters
		public Variable result;

		// Initialize
		public override void OnInitializeDefaultData ()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Input trigger
		[EntryTrigger]
		public void In ()
		{
			// The receiving atlas is checked for null. The textures array is not, and a null array
			// passes the reference cast below unchanged.
			Texture2D _texture2D = Texture2DIn.Value as Texture2D;
			if( _texture2D == null )
			{
					errorMessage.Value = "Texture2D Instance is NULL";
					ActivateTrigger("Error");
					return;
			}
			// PackTextures writes the source textures into _texture2D as one atlas. It returns one
			// Rect per source, in UV units of the atlas. For example, two sources, padding 2 and
			// maximumAtlasSize 1024 yield a Rect array of length 2, and the atlas is kept within
			// 1024 pixels on each side.
			result.Value = _texture2D.PackTextures((Texture2D[])texturesIn.Value, (int)paddingIn.Value, (int)maximumAtlasSizeIn.Value, (bool)makeNoLongerReadableIn.Value);
			// texturesOut receives the same array reference as the input, not a copy, so changes
			// made through either pin are seen by both.
			texturesOut.Value = texturesIn.Value;
			paddingOut.Value = paddingIn.Value;
			maximumAtlasSizeOut.Value = maximumAtlasSizeIn.Value;
			// The flag is echoed after packing. When it is true, the atlas has already been made
			// unreadable by the call above.
			makeNoLongerReadableOut.Value = makeNoLongerReadableIn.Value;
 			ActivateTrigger(); // to "Exit"
		}

	}

	/// <summary>
	/// Texture2D.PackTextures()
	///
	/// Input parameters:
	///  - Texture2D Instance (Texture2D)
	///  - textures (Texture2D[])
	///  - padding (Int32)
	///  - maximumAtlasSize (Int32)
	///
	/// Output parameters:
	///  - textures (Texture2D[])
	///  - padding (Int32)
	///  - maximumAtlasSize (Int32)
	///  - result (Rect[])
	/// </summary>
	[VisualLogicBlock(Name = "PackTextures", Path = "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription( @"Texture2D.PackTextures()

Input parameters:
 - Texture2D Instance (Texture2D)
 - textures (Texture2D[])
 - padding (Int32)
 - maximumAtlasSize (Int32)

Output parameters:
 - textures (Texture2D[])
 - padding (Int32)
 - maximumAtlasSize (Int32)
 - result (Rect[])
")]
	public class Texture2DPackTexturesDo1 : LogicBlock
	{

		// Data input parameters
		[Parameter(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The source array is handled the same way as in the four-argument PackTextures block,
		/// with a reference cast and no null check.
		/// </summary>
		[Parameter(VariableType.In, typeof(Texture2D[]), Name = "textures")]
		public Variable texturesIn;
		[Parameter(VariableType.Out, typeof(Texture2D[]), Name = "textures")]
		public Variable texturesOut;
		[Parameter(VariableType.In, typeof(int), Name = "padding")]
		public Variable paddingIn;
		[Parameter(VariableType.Out, typeof(int), Name = "padding")]
		public Variable paddingOut;
		[Parameter(VariableType.In, typeof(int), Name = "maximumAtlasSize")]
		public Variable maximumAtlasSizeIn;
		[Parameter(VariableType.Out, typeof(int), Name = "maximumAtlasSize")]
		public Variable maximumAtlasSizeOut;

		// Data output parameters
		public Variable result;

		// Initialize
		public override void OnInitializeDefaultData ()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Input trigger
		[EntryTrigger]
		public void In ()
		{
			// Only the atlas instance is checked here. Bad casts of the other inputs throw before
			// any trigger fires.
			Texture2D _texture2D = Texture2DIn.Value as Texture2D;
			if( _texture2D == null )
			{
					errorMessage.Value = "Texture2D Instance is NULL";
					ActivateTrigger("Error");
					return;
			}
			// The three-argument overload leaves makeNoLongerReadable at Unity's default. With
			// padding 0 and a 512 limit, the rects are packed edge to edge inside at most 512 by
			// 512 pixels.
			result.Value = _texture2D.PackTextures((Texture2D[])texturesIn.Value, (int)paddingIn.Value, (int)maximumAtlasSizeIn.Value);
			texturesOut.Value = texturesIn.Value;
			paddingOut.Value = paddingIn.Value;
			// All three echoes follow the call, so on success they hold exactly the values that
			// were packed with.
			maximumAtlasSizeOut.Value = maximumAtlasSizeIn.Value;
 			ActivateTrigger(); // to "Exit"
		}

	}

	/// <summary>
	/// Texture2D.PackTextures()
	///
	/// Input parameters:
	///  - Texture2D Instance (Texture2D)
	///  - textures (Texture2D[])
	///  - padding (Int32)
	///
	/// Output parameters:
	///  - textures (Texture2D[])
	///  - padding (Int32)
	///  - result (Rect[])
	/// </summary>
	[VisualLogicBlock(Name = "PackTextures", Path = "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	[VisualLogicBlockDescription( @"Texture2D.PackTextures()

Input parameters:
 - Texture2D Instance (Texture2D)
 - textures (Texture2D[])
 - padding (Int32)

Output parameters:
 - textures (Texture2D[])
 - padding (Int32)
 - result (Rect[])
")]
	public class Texture2DPackTexturesDo2 : LogicBlock
	{

		// Data input parameters
		[Parameter(VariableType.In, typeof(Texture2D), Name = "Texture2D Instance")]
		public Variable Texture2DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Texture2D[]), Name = "textures")]
		public Variable texturesIn;
		[Parameter(VariableType.Out, typeof(Texture2D[]), Name = "textures")]
		public Variable texturesOut;
		[Parameter(VariableType.In, typeof(int), Name = "padding")]
		public Variable paddingIn;
		[Parameter(VariableType.Out, typeof(int), Name = "padding")]
		public Variable paddingOut;

		// Data output parameters
		public Variable result;

		// Initialize
		public override void OnInitializeDefaultData ()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Input trigger
		[EntryTrigger]
		public void In ()
		{
			// Same null check on the atlas. The Error path leaves result and every echo output
			// untouched.
			Texture2D _texture2D = Texture2DIn.Value as Texture2D;
			if( _texture2D == null )
			{
					errorMessage.Value = "Texture2D Instance is NULL";
					ActivateTrigger("Error");
					return;
			}
			// The two-argument overload uses Unity's default maximum atlas size. Only the padding,
			// for example 4 pixels between packed textures, comes from the graph.
			result.Value = _texture2D.PackTextures((Texture2D[])texturesIn.Value, (int)paddingIn.Value);
			texturesOut.Value = texturesIn.Value;
			paddingOut.Value = paddingIn.Value;
 			// Exit fires once the Rect array and both echoes have been written.
 			ActivateTrigger(); // to "Exit"
		}

	}

}
