/*
 * Exposes Unity's static Shader calls, a RigidbodyConstraints equality test and the two Ray2D
 * properties as visual logic blocks. Each block registers its output triggers in
 * OnInitializeDefaultData, and its [EntryTrigger] method In() does the work: it reads the input
 * Variable values, casts them to the Unity types, calls Unity, writes the output variables and
 * fires a trigger. Most blocks copy every input to a matching output, so a chain can pass values
 * along. Classes ending in "Do1" take an int property ID instead of a string name, and
 * ShaderPropertyToIDDo produces such an ID from a name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Sets a global shader vector looked up by string name, then passes the name and the
		/// vector through unchanged.
		/// </summary>
		[VisualLogicBlockDescription(@"Shader.SetGlobalVector()

Input parameters:
 - propertyName (String)
 - vec (Vector4)

Output parameters:
 - propertyName (String)
 - vec (Vector4)
")]
	[VisualLogicBlock("SetGlobalVector",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalVectorDo : LogicBlock
	{
		/// <summary>
		/// Each In variable has an Out twin, and In() fills the twin with the same value after the
		/// Unity call.
		/// </summary>
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable vecIn;
		public Variable vecOut;

		public override void OnInitializeDefaultData()
		{
			// Exit is the only output trigger registered here, so the block has one outgoing path.
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// Both casts and the Unity call run before any output is written. If one of them
			// throws, the outputs keep their old values and no trigger fires.
			Shader.SetGlobalVector((string)propertyNameIn.Value, (Vector4)vecIn.Value);

			// The raw input values are copied, not the cast results, so the outputs hold exactly
			// what arrived.
			propertyNameOut.Value = propertyNameIn.Value;
			vecOut.Value = vecIn.Value;
			
			// The plain trigger fires first and the custom triggers follow. The custom triggers
			// take part because GetUseCustomTriggers returns true.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts this block into custom triggers, which pairs with the
		/// ActivateCustomTriggers call in In().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Same as the string-named SetGlobalVector block, but the property is given by an int ID such
	/// as the one ShaderPropertyToIDDo returns.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalVector()

Input parameters:
 - nameID (Int32)
 - vec (Vector4)

Output parameters:
 - nameID (Int32)
 - vec (Vector4)
")]
	[VisualLogicBlock("SetGlobalVector",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalVectorDo1 : LogicBlock
	{
		public Variable nameIDIn;
		public Variable nameIDOut;
		public Variable vecIn;
		public Variable vecOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// If Value holds a boxed object, the (int) cast is an unboxing and needs an exact
			// Int32. A boxed long or short with the same number would throw InvalidCastException.
			Shader.SetGlobalVector((int)nameIDIn.Value, (Vector4)vecIn.Value);

			nameIDOut.Value = nameIDIn.Value;
			vecOut.Value = vecIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Sets a global float by string name and passes the name and the value through.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalFloat()

Input parameters:
 - propertyName (String)
 - value (Single)

Output parameters:
 - propertyName (String)
 - value (Single)
")]
	[VisualLogicBlock("SetGlobalFloat",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalFloatDo : LogicBlock
	{
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable valueIn;
		public Variable valueOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// The (Single) cast unboxes rather than converts when Value is boxed. For example, a
			// boxed double 1.0 throws InvalidCastException instead of becoming 1.0f.
			Shader.SetGlobalFloat((string)propertyNameIn.Value, (Single)valueIn.Value);

			propertyNameOut.Value = propertyNameIn.Value;
			valueOut.Value = valueIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Int-ID form of the SetGlobalFloat block. The ID and the float pass through unchanged.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalFloat()

Input parameters:
 - nameID (Int32)
 - value (Single)

Output parameters:
 - nameID (Int32)
 - value (Single)
")]
	[VisualLogicBlock("SetGlobalFloat",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalFloatDo1 : LogicBlock
	{
		public Variable nameIDIn;
		public Variable nameIDOut;
		public Variable valueIn;
		public Variable valueOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Shader.SetGlobalFloat((int)nameIDIn.Value, (Single)valueIn.Value);

			nameIDOut.Value = nameIDIn.Value;
			valueOut.Value = valueIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Sets a global int shader property by string name and echoes both inputs.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalInt()

Input parameters:
 - propertyName (String)
 - value (Int32)

Output parameters:
 - propertyName (String)
 - value (Int32)
")]
	[VisualLogicBlock("SetGlobalInt",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalIntDo : LogicBlock
	{
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable valueIn;
		public Variable valueOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// Both the name cast and the value cast happen before Unity is called, so a mistyped
			// value stops the block before any global state changes.
			Shader.SetGlobalInt((string)propertyNameIn.Value, (Int32)valueIn.Value);

			propertyNameOut.Value = propertyNameIn.Value;
			valueOut.Value = valueIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Int-ID form of SetGlobalInt. Both inputs are Int32, so swapping the two wires still passes
	/// the casts but sets a different property.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalInt()

Input parameters:
 - nameID (Int32)
 - value (Int32)

Output parameters:
 - nameID (Int32)
 - value (Int32)
")]
	[VisualLogicBlock("SetGlobalInt",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalIntDo1 : LogicBlock
	{
		public Variable nameIDIn;
		public Variable nameIDOut;
		public Variable valueIn;
		public Variable valueOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Shader.SetGlobalInt((int)nameIDIn.Value, (Int32)valueIn.Value);

			nameIDOut.Value = nameIDIn.Value;
			valueOut.Value = valueIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Binds a texture to a global shader property by string name.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalTexture()

Input parameters:
 - propertyName (String)
 - tex (Texture)

Output parameters:
 - propertyName (String)
 - tex (Texture)
")]
	[VisualLogicBlock("SetGlobalTexture",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalTextureDo : LogicBlock
	{
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable texIn;
		public Variable texOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// The Texture cast is a reference cast: null passes through to Unity as null, while an
			// object of another type throws InvalidCastException.
			Shader.SetGlobalTexture((string)propertyNameIn.Value, (Texture)texIn.Value);

			propertyNameOut.Value = propertyNameIn.Value;
			texOut.Value = texIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Int-ID form of the SetGlobalTexture block.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalTexture()

Input parameters:
 - nameID (Int32)
 - tex (Texture)

Output parameters:
 - nameID (Int32)
 - tex (Texture)
")]
	[VisualLogicBlock("SetGlobalTexture",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalTextureDo1 : LogicBlock
	{
		public Variable nameIDIn;
		public Variable nameIDOut;
		public Variable texIn;
		public Variable texOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Shader.SetGlobalTexture((int)nameIDIn.Value, (Texture)texIn.Value);

			nameIDOut.Value = nameIDIn.Value;
			texOut.Value = texIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Sets a global Matrix4x4 by string name and echoes the name and the matrix.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalMatrix()

Input parameters:
 - propertyName (String)
 - mat (Matrix4x4)

Output parameters:
 - propertyName (String)
 - mat (Matrix4x4)
")]
	[VisualLogicBlock("SetGlobalMatrix",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalMatrixDo : LogicBlock
	{
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable matIn;
		public Variable matOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Shader.SetGlobalMatrix((string)propertyNameIn.Value, (Matrix4x4)matIn.Value);

			propertyNameOut.Value = propertyNameIn.Value;
			matOut.Value = matIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Int-ID form of SetGlobalMatrix. The matrix is unboxed from the input variable just as the
	/// vector is in the vector blocks.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalMatrix()

Input parameters:
 - nameID (Int32)
 - mat (Matrix4x4)

Output parameters:
 - nameID (Int32)
 - mat (Matrix4x4)
")]
	[VisualLogicBlock("SetGlobalMatrix",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalMatrixDo1 : LogicBlock
	{
		public Variable nameIDIn;
		public Variable nameIDOut;
		public Variable matIn;
		public Variable matOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Shader.SetGlobalMatrix((int)nameIDIn.Value, (Matrix4x4)matIn.Value);

			nameIDOut.Value = nameIDIn.Value;
			matOut.Value = matIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Passes a TexGenMode enum value to Shader.SetGlobalTexGenMode under a string property name.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalTexGenMode()

Input parameters:
 - propertyName (String)
 - mode (TexGenMode)

Output parameters:
 - propertyName (String)
 - mode (TexGenMode)
")]
	[VisualLogicBlock("SetGlobalTexGenMode",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalTexGenModeDo : LogicBlock
	{
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable modeIn;
		public Variable modeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Shader.SetGlobalTexGenMode((string)propertyNameIn.Value, (TexGenMode)modeIn.Value);

			propertyNameOut.Value = propertyNameIn.Value;
			modeOut.Value = modeIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Both inputs are strings here: one names the texture property and the other names the matrix,
	/// and both are echoed.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalTextureMatrixName()

Input parameters:
 - propertyName (String)
 - matrixName (String)

Output parameters:
 - propertyName (String)
 - matrixName (String)
")]
	[VisualLogicBlock("SetGlobalTextureMatrixName",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalTextureMatrixNameDo : LogicBlock
	{
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable matrixNameIn;
		public Variable matrixNameOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Shader.SetGlobalTextureMatrixName((string)propertyNameIn.Value, (string)matrixNameIn.Value);

			propertyNameOut.Value = propertyNameIn.Value;
			matrixNameOut.Value = matrixNameIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Binds a ComputeBuffer to a global shader property by name. The buffer reference itself is
	/// passed on, not a copy of its data.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.SetGlobalBuffer()

Input parameters:
 - propertyName (String)
 - buffer (ComputeBuffer)

Output parameters:
 - propertyName (String)
 - buffer (ComputeBuffer)
")]
	[VisualLogicBlock("SetGlobalBuffer",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderSetGlobalBufferDo : LogicBlock
	{
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable bufferIn;
		public Variable bufferOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Shader.SetGlobalBuffer((string)propertyNameIn.Value, (ComputeBuffer)bufferIn.Value);

			propertyNameOut.Value = propertyNameIn.Value;
			bufferOut.Value = bufferIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Turns a property name into the int ID that the Do1 blocks accept, and passes the name
	/// through as well.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.PropertyToID()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
 - result (Int32)
")]
	[VisualLogicBlock( "PropertyToID",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do" )]
	public class ShaderPropertyToIDDo : LogicBlock
	{	
		/// <summary>
		/// These Parameter attributes give the pins explicit names and types. The input and the
		/// echoed output both show the name "name".
		/// </summary>
		[Parameter( VariableType.Input, typeof( System.String ), Name = "name" )]
		public Variable nameIn;

		[Parameter( VariableType.Output, typeof( System.String ), Name = "name" )]
		public Variable nameOut;

		[Parameter( VariableType.Output, typeof( System.Int32 ), Name = "result" )]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// Shader.PropertyToID returns the same ID for the same name during a run. Feeding
			// result into a nameID input therefore targets the same property as the matching
			// string-named block.
			result.Value = Shader.PropertyToID((string)nameIn.Value);

			nameOut.Value = nameIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

	/// <summary>
	/// Takes no inputs and writes no outputs. It only calls Shader.WarmupAllShaders and then fires
	/// its triggers once that call returns.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader.WarmupAllShaders()

")]
	[VisualLogicBlock("WarmupAllShaders",
				 "UnityEngine/Shader",
				 ParentName = "Shader Do")]
	public class ShaderWarmupAllShadersDo : LogicBlock
	{

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Shader.WarmupAllShaders();

			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Returns the instance ID of a Shader object, and sends a missing or mistyped input to an
	/// Error trigger instead of throwing.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription(@"Shader.GetInstanceID()

Input parameters:
 - Shader Instance (Shader)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock("GetInstanceID",
				 "UnityEngine/Shader",
				 ParentName = "[Inherited] Shader Do")]
	public class ShaderGetInstanceIDDo : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
		public Variable errorMessage;
		
		[Parameter( VariableType.Output, typeof( System.Int32 ), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			// Error is a second outgoing path, taken with errorMessage set when the input is not a
			// Shader.
			RegisterOutputTrigger ("Error");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both for a null input and for a value of another type, so
			// both cases reach the Error branch.
			Shader   ShaderHandler = ShaderIn.Value as Shader;
			if (ShaderHandler == null)
			{
				errorMessage.Value = "Shader Instance is NULL";
				// The return keeps result from being written and Exit from firing on the error
				// path.
				ActivateTrigger("Error");
				return;
			}
			result.Value = ShaderHandler.GetInstanceID();

			// Only the plain trigger fires here. This class neither calls ActivateCustomTriggers
			// nor overrides GetUseCustomTriggers.
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Creates a Shader instance and sends any failure during that step to an Error trigger with a
	/// fixed message.
	/// </summary>
	[VisualLogicBlockDescription(@"Shader Constructor

Output parameters:
 - result (Instance of Shader)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/Shader", ParentName = "Shader Create")]	
    public class ShaderConstructor: LogicBlock
    {		
		public Variable result;

		[Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger ("Error");
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// ActivateTrigger sits inside the try, so an exception raised while the Exit trigger
			// runs is also caught and reported as the same creation error.
			try
			{
				result.Value = new Shader();
				ActivateTrigger();
			}
			catch
			{
				// The message is the same whatever the exception was, and result is not assigned
				// on this path.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}
    }

	/// <summary>
	/// Tests two RigidbodyConstraints values for exact equality and branches on TRUE or FALSE.
	/// </summary>
	[VisualLogicBlockDescription("Compares the two RigidbodyConstraints enumerations")]
	[VisualLogicBlock( "Compare", "UnityEngine/[Enumerations]/RigidbodyConstraints", ParentName = "RigidbodyConstraints Do" )]
	public class RigidbodyConstraintsCompareDo : LogicBlock
	{	
		public Variable lhs;
		public Variable rhs;
		
		[Parameter( VariableType.Output, typeof( System.Boolean ), Name = "result" )]
		public Variable result;		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// This compares the whole flag value, not a subset. For example, FreezeAll against
			// FreezePosition gives false even though FreezeAll includes every position flag. The
			// result is stored before branching, so it can be read on either path.
			result.Value = (RigidbodyConstraints)lhs.Value == (RigidbodyConstraints)rhs.Value;
			if ((Boolean)result.Value) 
				ActivateTrigger();
			else 
				ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// Reads the origin of a Ray2D input into originOut.
	/// </summary>
	[VisualLogicBlockDescription("Return origin (Vector2) property of Ray2D")]
	[VisualLogicBlock( "origin", "UnityEngine/Ray2D", ParentName = "Ray2D Get")]
	public class Ray2DoriginGet : LogicBlock
	{	
		public Variable Ray2DIn;
		public Variable originOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// Ray2D is a struct, so this cast yields a local copy. Reading from the copy leaves
			// the input untouched.
			Ray2D  Ray2DHandler = (Ray2D)Ray2DIn.Value;
			originOut.Value = Ray2DHandler.origin;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Returns a Ray2D with a new origin through Ray2DOut.
	/// </summary>
	[VisualLogicBlockDescription("Sets origin (Vector2) property of Ray2D")]
	[VisualLogicBlock( "origin", "UnityEngine/Ray2D", ParentName = "Ray2D Set")]
	public class Ray2DoriginSet : LogicBlock
	{	
		public Variable Ray2DIn;
		public Variable originIn;
		public Variable Ray2DOut;

		[Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			// The copy is changed and written to Ray2DOut, so Ray2DIn still holds the old origin.
			// Downstream blocks must read Ray2DOut to see the change.
			Ray2D  Ray2DHandler = (Ray2D)Ray2DIn.Value;
			Ray2DHandler.origin = (Vector2)originIn.Value;
			Ray2DOut.Value = Ray2DHandler;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Reads the direction of a Ray2D input into directionOut.
	/// </summary>
	[VisualLogicBlockDescription("Return direction (Vector2) property of Ray2D")]
	[VisualLogicBlock( "direction", "UnityEngine/Ray2D", ParentName = "Ray2D Get")]
	public class Ray2DdirectionGet : LogicBlock
	{	
		public Variable Ray2DIn;
		public Variable directionOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Ray2D  Ray2DHandler = (Ray2D)Ray2DIn.Value;
			directionOut.Value = Ray2DHandler.direction;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Returns a Ray2D with a new direction through Ray2DOut, leaving the input ray as it was.
	/// </summary>
	[VisualLogicBlockDescription("Sets direction (Vector2) property of Ray2D")]
	[VisualLogicBlock( "direction", "UnityEngine/Ray2D", ParentName = "Ray2D Set")]
	public class Ray2DdirectionSet : LogicBlock
	{	
		public Variable Ray2DIn;
		public Variable directionIn;
		public Variable Ray2DOut;

		[Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}

		// Blocks entry
		[EntryTrigger]
		public void In()
		{
			Ray2D  Ray2DHandler = (Ray2D)Ray2DIn.Value;
			// Ray2D normalizes an assigned direction. For example, (3, 4) is stored as (0.6, 0.8),
			// so directionOut from a later Get block will not echo a non-unit input.
			Ray2DHandler.direction = (Vector2)directionIn.Value;
			Ray2DOut.Value = Ray2DHandler;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

}
