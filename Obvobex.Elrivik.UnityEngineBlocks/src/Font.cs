/*
 * Wraps members of UnityEngine.Font as visual logic blocks, plus one block that compares two
 * ForceMode values. Each block is a LogicBlock whose Parameter-attributed Variable fields are its
 * input and output pins, and whose OnInitializeDefaultData registers the named output triggers.
 * The framework then calls the [EntryTrigger] method In, which reads the inputs, calls Unity,
 * writes the outputs and fires one trigger. The property Get and Set blocks share one shape: they
 * null-check the Font, and on failure they write "Font is NULL" to Error Message, fire Error and
 * leave the other outputs unwritten.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Blocks for UnityEngine.Font class
	
	#region Static functions

	#region GetMaxVertsForString

	/// <summary>
	/// Block for the static Font.GetMaxVertsForString call; it needs no Font instance, so it has no
	/// null check and no Error trigger.
	/// </summary>
	[VisualLogicBlockDescription("Font.GetMaxVertsForString()\r\n\r\nInput parameters:\r\n - str (String)\r\n\r\nOutput parameters:\r\n - str (String)\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetMaxVertsForString", "UnityEngine/Font", ParentName = "Font Do")]
	public class FontGetMaxVertsForStringDo : LogicBlock
	{
		#region Input variables

		/// <summary>
		/// The string whose vertex bound is computed; In casts it to string, so a null value
		/// reaches Unity as a null string.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "str")]
		public Variable strIn;

		#endregion
		
		#region Output variables

		/// <summary>
		/// Receives the input string unchanged, alongside result.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "str")]
		public Variable strOut;
		
		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;
		
		#endregion
		
		/// <summary>
		/// Registers only Exit, because nothing in In can branch to an error path.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The static call runs first, then the input is copied, so both outputs are set before
			// any trigger fires.
			result.Value = UnityEngine.Font.GetMaxVertsForString((string)strIn.Value);
			strOut.Value = strIn.Value;

			// Fires the default trigger and then ActivateCustomTriggers; this is the only In in
			// the file that calls the latter.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Always returns true; this is the only block in the file that overrides this method.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#endregion

	#region Non-static functions

	#region HasCharacter

	/// <summary>
	/// Block for the instance method Font.HasCharacter, branching on the answer instead of a single
	/// Exit.
	/// </summary>
	[VisualLogicBlockDescription("Font.HasCharacter()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n - c (Char)\r\n\r\nOutput parameters:\r\n - c (Char)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("HasCharacter", "UnityEngine/Font", ParentName = "Font Do")]
	public class FontHasCharacterDo : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(char), Name = "c")]
		public Variable cIn;
		
		#endregion
		
		#region Output variables

		[Parameter(VariableType.Out, typeof(char), Name = "c")]
		public Variable cOut;
		
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		
		#endregion
		
		public override void OnInitializeDefaultData()
		{
			// Registers TRUE and FALSE; no Error trigger is registered, so the Font input gets no
			// null check here.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A direct cast, not `as`: a value of another type throws InvalidCastException, and a
			// null passes the cast but makes the HasCharacter call below throw
			// NullReferenceException.
			UnityEngine.Font _this = (UnityEngine.Font)FontIn.Value;

			// Unboxes the char input, which throws if the pin holds null; result is written before
			// cOut and before either trigger fires.
			result.Value = _this.HasCharacter((char)cIn.Value);
			cOut.Value = cIn.Value;
			

			// Reads the answer back from result, so the branch follows exactly what downstream
			// blocks will see on that pin.
			if ((bool)result.Value)
			{
				// The true case uses the no-argument ActivateTrigger, while the false case names
				// its trigger.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	#endregion

	#endregion

	#region Variables

	#region Get blocks

	#region material

	/// <summary>
	/// Get block for Font.material; it is the template for the other Get blocks below, which differ
	/// only in the property read and the output pin.
	/// </summary>
	[VisualLogicBlockDescription("Return material (Material) property of Font")]
	[VisualLogicBlock("material", "UnityEngine/Font", ParentName = "Font Get")]
	public class FontmaterialGet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		#endregion
		
		#region Output variables

		[Parameter(VariableType.Out, typeof(UnityEngine.Material), Name = "material")]
		public Variable materialOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// `as` turns both a null pin and a value of some other type into null, so either case
			// takes the Error path instead of throwing.
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			// The comparison uses UnityEngine.Object's overloaded operator because _this is typed
			// as Font, so a destroyed Font also counts as null here. For example, a pin holding a
			// Font destroyed earlier gives a non-null reference from `as`, but thisNotNull is
			// false, and the block reports "Font is NULL".
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				// The message is written before Error fires, so blocks connected to Error can read
				// it; materialOut keeps whatever value it held before.
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// The property is read only after the null check, and the plain ActivateTrigger
			// follows only on success.
			materialOut.Value = _this.material;
			

			ActivateTrigger();
		}
	}
	#endregion


	#region fontNames

	/// <summary>
	/// Get block for Font.fontNames, the same null-check and Error flow as the material block.
	/// </summary>
	[VisualLogicBlockDescription("Return fontNames (String[]) property of Font")]
	[VisualLogicBlock("fontNames", "UnityEngine/Font", ParentName = "Font Get")]
	public class FontfontNamesGet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		#endregion
		
		#region Output variables

		[Parameter(VariableType.Out, typeof(string[]), Name = "fontNames")]
		public Variable fontnamesOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// Passes on the array that the property returns; this block makes no copy of its own.
			fontnamesOut.Value = _this.fontNames;
			

			ActivateTrigger();
		}
	}
	#endregion


	#region characterInfo

	/// <summary>
	/// Get block for Font.characterInfo, an array of CharacterInfo, with the same flow.
	/// </summary>
	[VisualLogicBlockDescription("Return characterInfo (CharacterInfo[]) property of Font")]
	[VisualLogicBlock("characterInfo", "UnityEngine/Font", ParentName = "Font Get")]
	public class FontcharacterInfoGet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		#endregion
		
		#region Output variables

		[Parameter(VariableType.Out, typeof(UnityEngine.CharacterInfo[]), Name = "characterInfo")]
		public Variable characterinfoOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// As with fontNames, the block passes on the array that the property returns without
			// copying it.
			characterinfoOut.Value = _this.characterInfo;
			

			ActivateTrigger();
		}
	}
	#endregion


	#region textureRebuildCallback

	/// <summary>
	/// Get block for the textureRebuildCallback delegate; the output may be null when no callback
	/// is assigned.
	/// </summary>
	[VisualLogicBlockDescription("Return textureRebuildCallback (FontTextureRebuildCallback) property of Font")]
	[VisualLogicBlock("textureRebuildCallback", "UnityEngine/Font", ParentName = "Font Get")]
	public class FonttextureRebuildCallbackGet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		#endregion
		
		#region Output variables

		[Parameter(VariableType.Out, typeof(UnityEngine.Font.FontTextureRebuildCallback), Name = "textureRebuildCallback")]
		public Variable texturerebuildcallbackOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// Returns the delegate itself; nothing is invoked here.
			texturerebuildcallbackOut.Value = _this.textureRebuildCallback;
			

			ActivateTrigger();
		}
	}
	#endregion


	#region dynamic

	/// <summary>
	/// Get block for the read-only dynamic flag; no matching Set block exists in this file.
	/// </summary>
	[VisualLogicBlockDescription("Return dynamic (Boolean) property of Font")]
	[VisualLogicBlock("dynamic", "UnityEngine/Font", ParentName = "Font Get")]
	public class FontdynamicGet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		#endregion
		
		#region Output variables

		[Parameter(VariableType.Out, typeof(bool), Name = "dynamic")]
		public Variable dynamicOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// The bool is boxed into the output Variable.
			dynamicOut.Value = _this.dynamic;
			

			ActivateTrigger();
		}
	}
	#endregion


	#region name

	/// <summary>
	/// Marked [Obsolete] and filed under "[Inherited] Font Get" because name belongs to
	/// UnityEngine.Object, not Font itself; otherwise it works like the other Get blocks.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of Font")]
	[VisualLogicBlock("name", "UnityEngine/Font", ParentName = "[Inherited] Font Get")]
	public class FontnameGet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		#endregion
		
		#region Output variables

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// Reads the Object name through the Font reference.
			nameOut.Value = _this.name;
			

			ActivateTrigger();
		}
	}
	#endregion


	#region hideFlags

	/// <summary>
	/// Also [Obsolete] and under the inherited group, since hideFlags comes from
	/// UnityEngine.Object.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Font")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Font", ParentName = "[Inherited] Font Get")]
	public class FonthideFlagsGet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		#endregion
		
		#region Output variables

		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// Writes the HideFlags enum value, boxed, to the output.
			hideflagsOut.Value = _this.hideFlags;
			

			ActivateTrigger();
		}
	}
	#endregion

	#endregion

	#region Set blocks

	#region material

	/// <summary>
	/// Set block for Font.material and the template for the Set blocks below: the same null check
	/// as the Get blocks, then the assignment, then the Font passed through on FontOut.
	/// </summary>
	[VisualLogicBlockDescription("Sets material (Material) property of Font")]
	[VisualLogicBlock("material", "UnityEngine/Font", ParentName = "Font Set")]
	public class FontmaterialSet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		[Parameter(VariableType.In, typeof(UnityEngine.Material), Name = "material")]
		public Variable materialIn;
		
		#endregion

		#region Output variables

		[Parameter(VariableType.Out, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// A reference cast, so a null material is assigned as null; a value of another type
			// throws InvalidCastException after the null check has passed.
			_this.material = (UnityEngine.Material)materialIn.Value;
			// FontOut carries the same Font instance that was changed, so later blocks can keep
			// working on it; on the Error path FontOut is not written.
			FontOut.Value = _this;

			ActivateTrigger();
		}
	}
	#endregion


	#region fontNames

	[VisualLogicBlockDescription("Sets fontNames (String[]) property of Font")]
	[VisualLogicBlock("fontNames", "UnityEngine/Font", ParentName = "Font Set")]
	public class FontfontNamesSet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		[Parameter(VariableType.In, typeof(string[]), Name = "fontNames")]
		public Variable fontNamesIn;
		
		#endregion

		#region Output variables

		[Parameter(VariableType.Out, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// Assigns the array reference from the pin; a null array is passed to Unity as null.
			_this.fontNames = (string[])fontNamesIn.Value;
			FontOut.Value = _this;

			ActivateTrigger();
		}
	}
	#endregion


	#region characterInfo

	[VisualLogicBlockDescription("Sets characterInfo (CharacterInfo[]) property of Font")]
	[VisualLogicBlock("characterInfo", "UnityEngine/Font", ParentName = "Font Set")]
	public class FontcharacterInfoSet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		[Parameter(VariableType.In, typeof(UnityEngine.CharacterInfo[]), Name = "characterInfo")]
		public Variable characterInfoIn;
		
		#endregion

		#region Output variables

		[Parameter(VariableType.Out, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// Assigns the CharacterInfo array from the pin, cast the same way as fontNames.
			_this.characterInfo = (UnityEngine.CharacterInfo[])characterInfoIn.Value;
			FontOut.Value = _this;

			ActivateTrigger();
		}
	}
	#endregion


	#region textureRebuildCallback

	[VisualLogicBlockDescription("Sets textureRebuildCallback (FontTextureRebuildCallback) property of Font")]
	[VisualLogicBlock("textureRebuildCallback", "UnityEngine/Font", ParentName = "Font Set")]
	public class FonttextureRebuildCallbackSet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		[Parameter(VariableType.In, typeof(UnityEngine.Font.FontTextureRebuildCallback), Name = "textureRebuildCallback")]
		public Variable textureRebuildCallbackIn;
		
		#endregion

		#region Output variables

		[Parameter(VariableType.Out, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// Stores the delegate from the pin; a null value is assigned as null.
			_this.textureRebuildCallback = (UnityEngine.Font.FontTextureRebuildCallback)textureRebuildCallbackIn.Value;
			FontOut.Value = _this;

			ActivateTrigger();
		}
	}
	#endregion

	#region compare blocks 
	#region ForceModeCompare

	/// <summary>
	/// Compares two ForceMode enum values and branches on the outcome; it has no Font input, and
	/// its menu path is ForceMode, not Font.
	/// </summary>
	[VisualLogicBlockDescription("Compares the two ForceMode enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ForceMode", ParentName = "ForceMode Do")]
	public class ForceModeCompareDo : LogicBlock
	{
		#region Compare parameters 

		[Parameter(VariableType.In, typeof(UnityEngine.ForceMode), Name = "lhs")]
		public Variable lhs;
		
		[Parameter(VariableType.In, typeof(UnityEngine.ForceMode), Name = "rhs")]
		public Variable rhs;
		
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		#endregion 
				
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Each pin is unboxed to ForceMode, so a null on either pin throws
			// NullReferenceException; otherwise this is plain enum equality, for example
			// ForceMode.Force against ForceMode.Impulse gives false.
			result.Value = ((UnityEngine.ForceMode)lhs.Value == (UnityEngine.ForceMode)rhs.Value);

			// Uses the same TRUE/FALSE pattern as HasCharacter, firing the no-argument
			// ActivateTrigger on true and naming FALSE explicitly.
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	#endregion
	#endregion	


	#region name

	/// <summary>
	/// Set block for the inherited Object name, [Obsolete] like its Get counterpart.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of Font")]
	[VisualLogicBlock("name", "UnityEngine/Font", ParentName = "[Inherited] Font Set")]
	public class FontnameSet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		
		#endregion

		#region Output variables

		[Parameter(VariableType.Out, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// A string cast, so null passes through to the name setter.
			_this.name = (string)nameIn.Value;
			FontOut.Value = _this;

			ActivateTrigger();
		}
	}
	#endregion


	#region hideFlags

	/// <summary>
	/// Set block for the inherited hideFlags, [Obsolete] like its Get counterpart.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Font")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Font", ParentName = "[Inherited] Font Set")]
	public class FonthideFlagsSet : LogicBlock
	{
		#region Input variables

		[Parameter(VariableType.In, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontIn;
		
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		
		#endregion

		#region Output variables

		[Parameter(VariableType.Out, typeof(UnityEngine.Font), Name = "Font")]
		public Variable FontOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		#endregion
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Font _this = FontIn.Value as UnityEngine.Font;
			Boolean thisNotNull = _this != null;
			if (!thisNotNull)
			{
				errorMessage.Value = ("Font is NULL");
				ActivateTrigger("Error");
				return;
			}
			
			if (!thisNotNull)
			{
				return;
			}
			

			// Unboxing to the enum throws NullReferenceException if the pin is null, after the
			// Font check has already passed; in that case FontOut is not written and no trigger
			// fires.
			_this.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
			// The Font is output only once the assignment has succeeded.
			FontOut.Value = _this;

			ActivateTrigger();
		}
	}
	#endregion

	#endregion
	
	#endregion
	
	#endregion
	
}
