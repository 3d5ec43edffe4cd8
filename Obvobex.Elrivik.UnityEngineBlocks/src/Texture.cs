/*
 * Wraps single members of UnityEngine Texture and TerrainCollider, plus an equality test on the
 * TextClipping enum, as visual logic blocks that a graph runtime fires through their
 * [EntryTrigger] In methods. Each block reads whatever In variables it has, performs one
 * operation, stores results in Out variables and then activates one of the output triggers
 * registered in OnInitializeDefaultData. Blocks that take an instance first cast it with 'as', and
 * when the cast or null test fails they write a message and fire 'Error', so no member is touched
 * on a missing object. Setters forward the same instance they changed through an Out variable so
 * later blocks keep working on it.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return name (String) property of Texture
	/// </summary>
	[VisualLogicBlockDescription("Return name (String) property of Texture")]
	[VisualLogicBlockAttribute("name", "UnityEngine/Texture", ParentName = "[Inherited] Texture Get")]
	[Obsolete]
	public class TexturenameGet : LogicBlock
	{
		/// <summary>
		/// Input slot for the target object. It is declared Texture-typed, but In still checks the
		/// runtime type itself, because it reads Value back untyped and casts it with 'as'.
		/// </summary>
		public Variable TextureIn = new Variable(VariableType.In, typeof(UnityEngine.Texture));
		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut = new Variable(VariableType.Out);

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		/// <summary>
		/// Registers 'Exit' and 'Error'. On failure In names 'Error' explicitly; otherwise it calls
		/// ActivateTrigger() without a name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// 'as' yields null instead of throwing when Value is null or holds something other
			// than a Texture. A wrongly wired input therefore lands in the same Error branch as an
			// empty one.
			var __Texture = TextureIn.Value as Texture; 
			// The != here is UnityEngine.Object's overloaded operator, so a Texture that has
			// already been destroyed also counts as null. It is reported through 'Error' instead
			// of failing when its name is read.
			var isNotNull = __Texture != null;

			if(!isNotNull)
			{
				// The message is written before the trigger fires, so blocks attached to 'Error'
				// can read it, and the return keeps the success trigger from also firing. The
				// success path does not clear errorMessage, so it keeps the text of the last
				// failure.
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// The output is set before ActivateTrigger(), so blocks fired by that trigger
				// already see the name.
				nameOut.Value = __Texture.name;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets name (String) property of Texture
	/// </summary>
	[VisualLogicBlockDescription("Sets name (String) property of Texture")]
	[VisualLogicBlockAttribute("name", "UnityEngine/Texture", ParentName = "[Inherited] Texture Set")]
	[Obsolete]
	public class TexturenameSet : LogicBlock
	{
		/// <summary>
		/// Unlike the getter, this block has an Out slot for the texture as well as an In slot. The
		/// Out slot is filled only when the null check passes.
		/// </summary>
		public Variable TextureIn = new Variable(VariableType.In, typeof(UnityEngine.Texture));
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn = new Variable(VariableType.In);
		public Variable TextureOut = new Variable(VariableType.Out, typeof(UnityEngine.Texture));

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __Texture = TextureIn.Value as Texture; 
			var isNotNull = __Texture != null;

			if(!isNotNull)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// This is a plain reference cast. A null input passes and is assigned as the name,
				// while a non-string Value throws InvalidCastException. In does not catch that, so
				// the texture is left unchanged and no trigger fires.
				__Texture.name = (string)nameIn.Value;
				// The same instance that was just modified is forwarded, so a chain of setter
				// blocks keeps editing one Texture.
				TextureOut.Value = __Texture;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return hideFlags (HideFlags) property of Texture
	/// </summary>
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Texture")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Texture", ParentName = "[Inherited] Texture Get")]
	[Obsolete]
	public class TexturehideFlagsGet : LogicBlock
	{
		public Variable TextureIn = new Variable(VariableType.In, typeof(UnityEngine.Texture));
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut = new Variable(VariableType.Out);

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __Texture = TextureIn.Value as Texture; 
			var isNotNull = __Texture != null;

			if(!isNotNull)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// HideFlags is an enum, so the output holds a boxed value read at this moment.
				// Later changes to the texture's flags do not show up in it.
				hideflagsOut.Value = __Texture.hideFlags;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets hideFlags (HideFlags) property of Texture
	/// </summary>
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Texture")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Texture", ParentName = "[Inherited] Texture Set")]
	[Obsolete]
	public class TexturehideFlagsSet : LogicBlock
	{
		public Variable TextureIn = new Variable(VariableType.In, typeof(UnityEngine.Texture));
		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn = new Variable(VariableType.In);
		public Variable TextureOut = new Variable(VariableType.Out, typeof(UnityEngine.Texture));

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __Texture = TextureIn.Value as Texture; 
			var isNotNull = __Texture != null;

			if(!isNotNull)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// Unboxing to HideFlags throws NullReferenceException on a null Value and
				// InvalidCastException on an unrelated boxed type. Neither is caught here, so the
				// flags stay unchanged and TextureOut is not written.
				__Texture.hideFlags = (HideFlags)hideFlagsIn.Value;
				TextureOut.Value = __Texture;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Texture.SetGlobalAnisotropicFilteringLimits()
	/// 
	/// Input parameters:
	///  - forcedMin (Int32)
	///  - globalMax (Int32)
	/// 
	/// Output parameters:
	///  - forcedMin (Int32)
	///  - globalMax (Int32)
	/// </summary>
	[VisualLogicBlockDescription("Texture.SetGlobalAnisotropicFilteringLimits()\r\n\r\nInput parameters:\r\n - forcedMin (Int32)\r\n - globalMax (Int32)\r\n\r\nOutput parameters:\r\n - forcedMin (Int32)\r\n - globalMax (Int32)\r\n")]
	[VisualLogicBlockAttribute("SetGlobalAnisotropicFilteringLimits", "UnityEngine/Texture", ParentName = "Texture Do")]
	public class TextureSetGlobalAnisotropicFilteringLimitsDo : LogicBlock
	{
		/// <summary>
		/// The wrapped method is static, so this block has no instance input and no Error output.
		/// Each In value is paired with an Out value that repeats it.
		/// </summary>
		public Variable forcedMinIn = new Variable(VariableType.In, typeof(Int32));
		public Variable forcedMinOut = new Variable(VariableType.Out, typeof(Int32));
		public Variable globalMaxIn = new Variable(VariableType.In, typeof(Int32));
		public Variable globalMaxOut = new Variable(VariableType.Out, typeof(Int32));
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to Int32 before the call. A null or non-Int32 Value throws
			// before Unity is reached, and nothing here catches that, so no output is written and
			// no trigger fires.
			Texture.SetGlobalAnisotropicFilteringLimits((Int32)forcedMinIn.Value, (Int32)globalMaxIn.Value);
			// The outputs echo the raw input Values unchanged, so later blocks can reuse the
			// limits without rewiring. For example, forcedMin 9 and globalMax 16 go in and come
			// out as 9 and 16.
			forcedMinOut.Value = forcedMinIn.Value;
			globalMaxOut.Value = globalMaxIn.Value;
			ActivateTrigger();
			// After the unnamed trigger, the custom triggers are activated as well. This pairs
			// with GetUseCustomTriggers returning true below.
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true unconditionally. Among the blocks here, this is the only one that overrides
		/// this method and the only one that calls ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Texture.GetNativeTexturePtr()
	/// 
	/// Input parameters:
	///  - Texture Instance (Texture)
	/// 
	/// Output parameters:
	///  - result (IntPtr)
	/// </summary>
	[VisualLogicBlockDescription("Texture.GetNativeTexturePtr()\r\n\r\nInput parameters:\r\n - Texture Instance (Texture)\r\n\r\nOutput parameters:\r\n - result (IntPtr)\r\n")]
	[VisualLogicBlockAttribute("GetNativeTexturePtr", "UnityEngine/Texture", ParentName = "Texture Do")]
	public class TextureGetNativeTexturePtrDo : LogicBlock
	{
		public Variable TextureIn = new Variable(VariableType.In, typeof(UnityEngine.Texture));

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		[Parameter(VariableType.Out, typeof(IntPtr), Name = "result")]
		public Variable result = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// This is a direct null test without the isNotNull flag, with the same outcome.
			// Unity's overloaded == still treats a destroyed texture as null, so it goes to
			// 'Error'.
			var __Texture = TextureIn.Value as Texture;
			if(__Texture == null)
			{
				errorMessage.Value = "Texture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The returned handle is stored boxed as IntPtr without any check, so whatever the
			// call returns takes the success path unless the call throws.
			result.Value = __Texture.GetNativeTexturePtr();
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Texture.GetNativeTextureID()
	/// 
	/// Input parameters:
	///  - Texture Instance (Texture)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescription("Texture.GetNativeTextureID()\r\n\r\nInput parameters:\r\n - Texture Instance (Texture)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlockAttribute("GetNativeTextureID", "UnityEngine/Texture", ParentName = "Texture Do")]
	public class TextureGetNativeTextureIDDo : LogicBlock
	{
		public Variable TextureIn = new Variable(VariableType.In, typeof(UnityEngine.Texture));

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __Texture = TextureIn.Value as Texture;
			if(__Texture == null)
			{
				errorMessage.Value = "Texture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Same flow as the pointer block, but the handle is an int. It is stored boxed and not
			// checked, so every non-null texture leads to the success trigger unless the call
			// throws.
			result.Value = __Texture.GetNativeTextureID();
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Texture.GetInstanceID()
	/// 
	/// Input parameters:
	///  - Texture Instance (Texture)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescription("Texture.GetInstanceID()\r\n\r\nInput parameters:\r\n - Texture Instance (Texture)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Texture", ParentName = "[Inherited] Texture Do")]
	[Obsolete]
	public class TextureGetInstanceIDDo : LogicBlock
	{
		public Variable TextureIn = new Variable(VariableType.In, typeof(UnityEngine.Texture));

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		[Parameter(VariableType.Out, typeof(Int32), Name = "result")]
		public Variable result = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __Texture = TextureIn.Value as Texture;
			if(__Texture == null)
			{
				errorMessage.Value = "Texture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// GetInstanceID is a UnityEngine.Object member. Its int result is stored boxed in
			// result, and a non-null texture always reaches the success trigger unless the call
			// throws.
			result.Value = __Texture.GetInstanceID();
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Texture Constructor
	/// 
	/// Output parameters:
	///  - result (Instance of Texture)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescription("Texture Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Texture)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlockAttribute("Instance", "UnityEngine/Texture", ParentName = "Texture Create")]
	public class TextureConstructor : LogicBlock
	{
		/// <summary>
		/// Receives the newly constructed Texture. The block has no inputs, so each call of In
		/// tries to create a separate instance.
		/// </summary>
		public Variable result = new Variable(VariableType.Out, typeof(UnityEngine.Texture));

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// ActivateTrigger() sits inside the try, so an exception thrown while the success
			// trigger runs is also caught. In that case 'Error' fires after the success trigger
			// has already started.
			try
			{
				result.Value = new Texture();
				ActivateTrigger();
			}
			catch
			{
				// The caught exception is discarded, so only this fixed text reaches errorMessage.
				// If the failure came after the assignment, result still holds the new instance.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Compares the two TextClipping enumerations
	/// </summary>
	[VisualLogicBlockDescription("Compares the two TextClipping enumerations")]
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/TextClipping", ParentName = "TextClipping Do")]
	public class TextClippingCompareDo : LogicBlock
	{
		/// <summary>
		/// Both operands are unboxed in In, so a null Value throws rather than comparing as false.
		/// </summary>
		public Variable lhs = new Variable(VariableType.In, typeof(TextClipping));
		public Variable rhs = new Variable(VariableType.In, typeof(TextClipping));

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result = new Variable(VariableType.Out);

		/// <summary>
		/// This block registers 'TRUE' and 'FALSE' in place of 'Exit' and 'Error'. It has no error
		/// output, so bad inputs surface only as exceptions.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Compares the enum values themselves. For example, Clip against Clip gives true and
			// Overflow against Clip gives false. The result is stored before branching so blocks
			// on either output can read it.
			result.Value = ((TextClipping)lhs.Value == (TextClipping)rhs.Value);

			// Reads back the bool just written. True takes the unnamed ActivateTrigger() call,
			// while false names 'FALSE' explicitly.
			if((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	/// <summary>
	/// Return terrainData (TerrainData) property of TerrainCollider
	/// </summary>
	[VisualLogicBlockDescription("Return terrainData (TerrainData) property of TerrainCollider")]
	[VisualLogicBlockAttribute("terrainData", "UnityEngine/TerrainCollider", ParentName = "TerrainCollider Get")]
	public class TerrainColliderterrainDataGet : LogicBlock
	{
		public Variable TerrainColliderIn = new Variable(VariableType.In, typeof(UnityEngine.TerrainCollider));
		/// <summary>
		/// Unlike the other outputs, this one has neither a declared type nor a Parameter
		/// attribute. A null TerrainData read from the collider is stored as-is and still takes the
		/// success path.
		/// </summary>
		public Variable terraindataOut = new Variable(VariableType.Out);

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __TerrainCollider = TerrainColliderIn.Value as TerrainCollider; 
			var isNotNull = __TerrainCollider != null;

			if(!isNotNull)
			{
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				terraindataOut.Value = __TerrainCollider.terrainData;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets terrainData (TerrainData) property of TerrainCollider
	/// </summary>
	[VisualLogicBlockDescription("Sets terrainData (TerrainData) property of TerrainCollider")]
	[VisualLogicBlockAttribute("terrainData", "UnityEngine/TerrainCollider", ParentName = "TerrainCollider Set")]
	public class TerrainColliderterrainDataSet : LogicBlock
	{
		public Variable TerrainColliderIn = new Variable(VariableType.In, typeof(UnityEngine.TerrainCollider));
		/// <summary>
		/// This input is declared without a type, so nothing here limits what gets wired in. In
		/// casts it to TerrainData: null passes and is assigned, and any other type throws
		/// InvalidCastException.
		/// </summary>
		public Variable terrainDataIn = new Variable(VariableType.In);
		public Variable TerrainColliderOut = new Variable(VariableType.Out, typeof(UnityEngine.TerrainCollider));

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __TerrainCollider = TerrainColliderIn.Value as TerrainCollider; 
			var isNotNull = __TerrainCollider != null;

			if(!isNotNull)
			{
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// The assignment happens before the collider is forwarded, so TerrainColliderOut
				// carries the collider after the change. A failed cast leaves both the collider
				// and the output untouched.
				__TerrainCollider.terrainData = (TerrainData)terrainDataIn.Value;
				TerrainColliderOut.Value = __TerrainCollider;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return enabled (Boolean) property of TerrainCollider
	/// </summary>
	[VisualLogicBlockDescription("Return enabled (Boolean) property of TerrainCollider")]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
	public class TerrainColliderenabledGet : LogicBlock
	{
		public Variable TerrainColliderIn = new Variable(VariableType.In, typeof(UnityEngine.TerrainCollider));
		[Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
		public Variable enabledOut = new Variable(VariableType.Out);

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __TerrainCollider = TerrainColliderIn.Value as TerrainCollider; 
			var isNotNull = __TerrainCollider != null;

			if(!isNotNull)
			{
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				enabledOut.Value = __TerrainCollider.enabled;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets enabled (Boolean) property of TerrainCollider
	/// </summary>
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of TerrainCollider")]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]
	public class TerrainColliderenabledSet : LogicBlock
	{
		public Variable TerrainColliderIn = new Variable(VariableType.In, typeof(UnityEngine.TerrainCollider));
		[Parameter(VariableType.In, typeof(bool), Name = "enabled")]
		public Variable enabledIn = new Variable(VariableType.In);
		public Variable TerrainColliderOut = new Variable(VariableType.Out, typeof(UnityEngine.TerrainCollider));

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __TerrainCollider = TerrainColliderIn.Value as TerrainCollider; 
			var isNotNull = __TerrainCollider != null;

			if(!isNotNull)
			{
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// Unboxing to bool throws NullReferenceException on a null Value and
				// InvalidCastException on a non-bool Value. Both happen before the collider is
				// changed or forwarded.
				__TerrainCollider.enabled = (bool)enabledIn.Value;
				TerrainColliderOut.Value = __TerrainCollider;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return attachedRigidbody (Rigidbody) property of TerrainCollider
	/// </summary>
	[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of TerrainCollider")]
	[VisualLogicBlockAttribute("attachedRigidbody", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
	public class TerrainColliderattachedRigidbodyGet : LogicBlock
	{
		public Variable TerrainColliderIn = new Variable(VariableType.In, typeof(UnityEngine.TerrainCollider));
		[Parameter(VariableType.Out, typeof(Rigidbody), Name = "attachedRigidbody")]
		public Variable attachedrigidbodyOut = new Variable(VariableType.Out);

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __TerrainCollider = TerrainColliderIn.Value as TerrainCollider; 
			var isNotNull = __TerrainCollider != null;

			if(!isNotNull)
			{
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// A collider with no Rigidbody gives null here, and that null is still stored and
				// sent through the success trigger. Only a missing collider reaches 'Error'.
				attachedrigidbodyOut.Value = __TerrainCollider.attachedRigidbody;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return isTrigger (Boolean) property of TerrainCollider
	/// </summary>
	[VisualLogicBlockDescription("Return isTrigger (Boolean) property of TerrainCollider")]
	[VisualLogicBlockAttribute("isTrigger", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
	public class TerrainColliderisTriggerGet : LogicBlock
	{
		public Variable TerrainColliderIn = new Variable(VariableType.In, typeof(UnityEngine.TerrainCollider));
		[Parameter(VariableType.Out, typeof(bool), Name = "isTrigger")]
		public Variable istriggerOut = new Variable(VariableType.Out);

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __TerrainCollider = TerrainColliderIn.Value as TerrainCollider; 
			var isNotNull = __TerrainCollider != null;

			if(!isNotNull)
			{
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				istriggerOut.Value = __TerrainCollider.isTrigger;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets isTrigger (Boolean) property of TerrainCollider
	/// </summary>
	[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of TerrainCollider")]
	[VisualLogicBlockAttribute("isTrigger", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]
	public class TerrainColliderisTriggerSet : LogicBlock
	{
		public Variable TerrainColliderIn = new Variable(VariableType.In, typeof(UnityEngine.TerrainCollider));
		[Parameter(VariableType.In, typeof(bool), Name = "isTrigger")]
		public Variable isTriggerIn = new Variable(VariableType.In);
		public Variable TerrainColliderOut = new Variable(VariableType.Out, typeof(UnityEngine.TerrainCollider));

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __TerrainCollider = TerrainColliderIn.Value as TerrainCollider; 
			var isNotNull = __TerrainCollider != null;

			if(!isNotNull)
			{
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// Follows the same unboxing rules as the enabled setter. A null or non-bool Value
				// throws before the flag changes, leaving the collider untouched and
				// TerrainColliderOut unset.
				__TerrainCollider.isTrigger = (bool)isTriggerIn.Value;
				TerrainColliderOut.Value = __TerrainCollider;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Return material (PhysicMaterial) property of TerrainCollider
	/// </summary>
	[VisualLogicBlockDescription("Return material (PhysicMaterial) property of TerrainCollider")]
	[VisualLogicBlockAttribute("material", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
	public class TerrainCollidermaterialGet : LogicBlock
	{
		public Variable TerrainColliderIn = new Variable(VariableType.In, typeof(UnityEngine.TerrainCollider));
		[Parameter(VariableType.Out, typeof(PhysicMaterial), Name = "material")]
		public Variable materialOut = new Variable(VariableType.Out);

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var __TerrainCollider = TerrainColliderIn.Value as TerrainCollider; 
			var isNotNull = __TerrainCollider != null;

			if(!isNotNull)
			{
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// The material reference is stored without a null check, so whatever the collider
				// returns, including null, takes the success trigger.
				materialOut.Value = __TerrainCollider.material;
				ActivateTrigger();
			}
		}
	}
}
