/*
 * Exposes Sprite creation and one Sprite instance call as visual logic blocks. The two Create
 * blocks call Sprite.Create with four or three arguments. They then copy each input to a matching
 * output so the values can be wired onward, and fire both the parameterless trigger and the custom
 * triggers. The GetInstanceID block checks its input for null and routes failures to "Error". The
 * constructor block wraps `new Sprite()` in a try/catch that sends any exception to "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;
	using Object = UnityEngine.Object;

	/// <summary>
	/// Sprite.Create()
	/// 
	/// Input parameters:
	///  - texture (Texture2D)
	///  - rect (Rect)
	///  - pivot (Vector2)
	///  - pixelsPerUnit (Single)
	/// 
	/// Output parameters:
	///  - texture (Texture2D)
	///  - rect (Rect)
	///  - pivot (Vector2)
	///  - pixelsPerUnit (Single)
	///  - result (Sprite)
	/// </summary>
	[VisualLogicBlock("Create", "UnityEngine/Sprite", ParentName = "Sprite Do")]
	[VisualLogicBlockDescription(@"Sprite.Create()

Input parameters:
 - texture (Texture2D)
 - rect (Rect)
 - pivot (Vector2)
 - pixelsPerUnit (Single)

Output parameters:
 - texture (Texture2D)
 - rect (Rect)
 - pivot (Vector2)
 - pixelsPerUnit (Single)
 - result (Sprite)
")]
	public class SpriteCreateDo3 : LogicBlock
	{
		public Variable textureIn;
		public Variable textureOut;
		public Variable rectIn;
		public Variable rectOut;
		public Variable pivotIn;
		public Variable pivotOut;
		public Variable pixelsPerUnitIn;
		public Variable pixelsPerUnitOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Rect, Vector2 and Single are value types, so a null or mismatched input throws here
			// and none of the outputs below are written. pixelsPerUnit must be a boxed Single,
			// such as 100f, not the int 100.
			result.Value = UnityEngine.Sprite.Create((UnityEngine.Texture2D)textureIn.Value, (UnityEngine.Rect)rectIn.Value, (UnityEngine.Vector2)pivotIn.Value, (System.Single)pixelsPerUnitIn.Value);
			// The inputs are copied to the outputs unchanged after the call, so later blocks can
			// reuse the same arguments without wiring back to the source.
			textureOut.Value = textureIn.Value;
			rectOut.Value = rectIn.Value;
			pivotOut.Value = pivotIn.Value;
			pixelsPerUnitOut.Value = pixelsPerUnitIn.Value;
			ActivateTrigger();
			// Called after the parameterless trigger, and paired with the override below that
			// returns true.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}

	/// <summary>
	/// Sprite.Create()
	/// 
	/// Input parameters:
	///  - texture (Texture2D)
	///  - rect (Rect)
	///  - pivot (Vector2)
	/// 
	/// Output parameters:
	///  - texture (Texture2D)
	///  - rect (Rect)
	///  - pivot (Vector2)
	///  - result (Sprite)
	/// </summary>
	[VisualLogicBlockDescription(@"Sprite.Create()

Input parameters:
 - texture (Texture2D)
 - rect (Rect)
 - pivot (Vector2)

Output parameters:
 - texture (Texture2D)
 - rect (Rect)
 - pivot (Vector2)
 - result (Sprite)
")]
	[VisualLogicBlock("Create", "UnityEngine/Sprite", ParentName = "Sprite Do")]
	public class SpriteCreateDo4 : LogicBlock
	{
		public Variable textureIn;
		public Variable textureOut;
		public Variable rectIn;
		public Variable rectOut;
		public Variable pivotIn;
		public Variable pivotOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same flow as the four-argument block but without pixelsPerUnit, so Unity's own
			// default for that overload applies.
			result.Value = UnityEngine.Sprite.Create((UnityEngine.Texture2D)textureIn.Value, (UnityEngine.Rect)rectIn.Value, (UnityEngine.Vector2)pivotIn.Value);
			textureOut.Value = textureIn.Value;
			rectOut.Value = rectIn.Value;
			pivotOut.Value = pivotIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}

	[Obsolete]
	/// <summary>
	/// Sprite.GetInstanceID()
	/// 
	/// Input parameters:
	///  - Sprite Instance (Sprite)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Sprite", ParentName = "[Inherited] Sprite Do")]
	[VisualLogicBlockDescription(@"Sprite.GetInstanceID()

Input parameters:
 - Sprite Instance (Sprite)

Output parameters:
 - result (Int32)
")]
	public class SpriteGetInstanceIDDo : LogicBlock
	{
		public Variable SpriteIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(System.Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// `as` combined with Unity's overloaded `==` sends a null input, a non-Sprite input
			// and a destroyed Sprite alike to the Error path.
			var sprite = SpriteIn.Value as UnityEngine.Sprite;
			if (sprite == null)
			{
				errorMessage.Value = "Sprite Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = sprite.GetInstanceID();
			ActivateTrigger();
		}
	}
            
	/// <summary>
	/// Sprite Constructor
	/// 
	/// Output parameters:
	///  - result (Instance of Sprite)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescription(@"Sprite Constructor

Output parameters:
 - result (Instance of Sprite)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/Sprite", ParentName = "Sprite Create")]
	public class SpriteConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    try
		    {
				// Both the construction and the success trigger sit inside the try, so an
				// exception thrown by either one ends up in the catch.
				result.Value = new UnityEngine.Sprite();
				ActivateTrigger();
		    }
		    catch
		    {
		        // The bare catch discards the exception object and only this fixed text reaches
		        // the output. If construction throws, result keeps its previous value.
		        errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
		    }
		}
	}
}
