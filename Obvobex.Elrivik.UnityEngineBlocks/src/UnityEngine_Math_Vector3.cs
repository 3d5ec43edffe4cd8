/*
 * Exposes UnityEngine.Vector3 constants, fields and properties, plus Lerp and Slerp, as visual
 * logic blocks. Blocks with a ParameterEvents attribute register no triggers and compute their
 * output only when it is read, through the named OnGetValue method. Every other block runs when In
 * fires: it unboxes its input Variables, writes the outputs, calls ActivateTrigger() and then
 * ActivateCustomTriggers(), and returns true from GetUseCustomTriggers. Inputs are cast without
 * checks, so a null or wrongly typed input throws inside the getter or inside In.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("kEpsilon", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return kEpsilon (Single) field of Vector3")]
	public class Vector3kEpsilonGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "kEpsilonOut_onGetValue")]
		public Variable kEpsilon;
	
		/// <summary>
		/// This block takes no input; the constant is read from Vector3 each time the output is
		/// asked for.
		/// </summary>
		public void kEpsilonOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector3.kEpsilon;
		}
	}

	[VisualLogicBlock("x", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return x (Single) field of Vector3")]
	public class Vector3xGet : LogicBlock
	{
		public Variable Vector3In;
	
		[ParameterEvents(OnGetValueDelegate = "xOutOut_onGetValue")]
		public Variable xOut;
	
		/// <summary>
		/// x is read from whatever Vector3In holds at the moment of the read, so the output follows
		/// later changes to that input without any trigger.
		/// </summary>
		public void xOutOut_onGetValue(VariableEventArgs args)
		{
			// This unboxing cast throws NullReferenceException when Vector3In is empty.
			args.variableValue = ((Vector3)Vector3In.Value).x;
		}
	}

	[VisualLogicBlock("x", "Math/Vector3", ParentName = "Vector3 Set")]
	[VisualLogicBlockDescription("Sets x (Single) field of Vector3")]
	public class Vector3xSet : LogicBlock
	{
		public Variable Vector3In;
	
		public Variable xIn;
		
		public Variable Vector3Out;
	
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Vector3 is a struct and unboxing yields a copy, so changing output leaves Vector3In
			// untouched. For example, an input of (1,2,3) with x set to 5 gives Vector3Out
			// (5,2,3), while Vector3In still holds (1,2,3).
			Vector3 output = (Vector3)Vector3In.Value; 
			// xIn must hold a boxed float. Unboxing a boxed double or int to Single throws
			// InvalidCastException even when the number would fit.
			output.x = (Single)xIn.Value;
			Vector3Out.Value = output;
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
	
		/// <summary>
		/// Returning true enables custom triggers for this block; In fires them after the default
		/// trigger.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("y", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return y (Single) field of Vector3")]
	public class Vector3yGet : LogicBlock
	{
		public Variable Vector3In;
	
		[ParameterEvents(OnGetValueDelegate = "yOutOut_onGetValue")]
		public Variable yOut;
	
		public void yOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Vector3)Vector3In.Value).y;
		}
	}

	[VisualLogicBlock("y", "Math/Vector3", ParentName = "Vector3 Set")]
	[VisualLogicBlockDescription("Sets y (Single) field of Vector3")]
	public class Vector3ySet : LogicBlock
	{
		public Variable Vector3In;
	
		public Variable yIn;
		
		public Variable Vector3Out;
	
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			Vector3 output = (Vector3)Vector3In.Value; 
			// This uses the same copy-and-replace as Vector3xSet, applied to y, and has the same
			// boxed-float requirement for yIn.
			output.y = (Single)yIn.Value;
			Vector3Out.Value = output;
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
	
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("z", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return z (Single) field of Vector3")]
	public class Vector3zGet : LogicBlock
	{
		public Variable Vector3In;
	
		[ParameterEvents(OnGetValueDelegate = "zOutOut_onGetValue")]
		public Variable zOut;
	
		public void zOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Vector3)Vector3In.Value).z;
		}
	}

	[VisualLogicBlock("z", "Math/Vector3", ParentName = "Vector3 Set")]
	[VisualLogicBlockDescription("Sets z (Single) field of Vector3")]
	public class Vector3zSet : LogicBlock
	{
		public Variable Vector3In;
	
		public Variable zIn;
		
		public Variable Vector3Out;
	
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			Vector3 output = (Vector3)Vector3In.Value; 
			// This uses the same copy-and-replace as Vector3xSet, applied to z, and has the same
			// boxed-float requirement for zIn.
			output.z = (Single)zIn.Value;
			Vector3Out.Value = output;
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
	
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("zero", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return zero (Vector3) property of Vector3")]
	public class Vector3zeroGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "zeroOut_onGetValue")]
		public Variable zero;
	
		public void zeroOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector3.zero;
		}
	}

	[VisualLogicBlock("one", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return one (Vector3) property of Vector3")]
	public class Vector3oneGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "oneOut_onGetValue")]
		public Variable one;
	
		public void oneOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector3.one;
		}
	}

	[VisualLogicBlock("forward", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return forward (Vector3) property of Vector3")]
	public class Vector3forwardGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "forwardOut_onGetValue")]
		public Variable forward;
	
		public void forwardOut_onGetValue(VariableEventArgs args)
		{
			// The directional getters return Unity's unit axis vectors; for example, forward is
			// (0,0,1), back is (0,0,-1), up is (0,1,0) and right is (1,0,0).
			args.variableValue = Vector3.forward;
		}
	}

	[VisualLogicBlock("back", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return back (Vector3) property of Vector3")]
	public class Vector3backGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "backOut_onGetValue")]
		public Variable back;
	
		public void backOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector3.back;
		}
	}

	[VisualLogicBlock("up", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return up (Vector3) property of Vector3")]
	public class Vector3upGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "upOut_onGetValue")]
		public Variable up;
	
		public void upOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector3.up;
		}
	}

	[VisualLogicBlock("down", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return down (Vector3) property of Vector3")]
	public class Vector3downGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "downOut_onGetValue")]
		public Variable down;
	
		public void downOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector3.down;
		}
	}

	[VisualLogicBlock("left", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return left (Vector3) property of Vector3")]
	public class Vector3leftGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "leftOut_onGetValue")]
		public Variable left;
	
		public void leftOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector3.left;
		}
	}

	[VisualLogicBlock("right", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return right (Vector3) property of Vector3")]
	public class Vector3rightGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "rightOut_onGetValue")]
		public Variable right;
	
		public void rightOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector3.right;
		}
	}

	[VisualLogicBlock("normalized", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return normalized (Vector3) property of Vector3")]
	public class Vector3normalizedGet : LogicBlock
	{
		public Variable Vector3In;
	
		public Variable normalizedOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			Vector3 value = (Vector3)Vector3In.Value; 
			// Unity returns a zero vector when the input is too small to normalize, so (0,0,0)
			// gives (0,0,0) rather than NaN, while (3,0,4) gives (0.6,0,0.8).
			normalizedOut.Value = value.normalized;
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
	
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("magnitude", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return magnitude (Single) property of Vector3")]
	public class Vector3magnitudeGet : LogicBlock
	{
		public Variable Vector3In;
	
		public Variable magnitudeOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			Vector3 value = (Vector3)Vector3In.Value; 
			// magnitude is the Euclidean length, so (3,4,0) gives 5.
			magnitudeOut.Value = value.magnitude;
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
	
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("sqrMagnitude", "Math/Vector3", ParentName = "Vector3 Get")]
	[VisualLogicBlockDescription("Return sqrMagnitude (Single) property of Vector3")]
	public class Vector3sqrMagnitudeGet : LogicBlock
	{
		public Variable Vector3In;
	
		public Variable sqrmagnitudeOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			Vector3 value = (Vector3)Vector3In.Value; 
			// This skips the square root: (3,4,0) gives 25, which is enough for comparing lengths
			// against a squared threshold.
			sqrmagnitudeOut.Value = value.sqrMagnitude;
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
	
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlockDescription(@"Vector3.Lerp()

Input parameters:
 - from (Vector3)
 - to (Vector3)
 - t (Single)

Output parameters:
 - from (Vector3)
 - to (Vector3)
 - t (Single)
 - result (Vector3)
")]
	[VisualLogicBlock("Lerp", "Math/Vector3", ParentName = "Vector3 Do")]
	public class Vector3LerpDo : LogicBlock
	{
		public Variable fromIn;
	
		public Variable fromOut;
	
		public Variable toIn;
	
		public Variable toOut;
	
		public Variable tIn;
	
		public Variable tOut;
	
		[Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Vector3.Lerp clamps t to [0,1]. Going from (0,0,0) to (10,0,0) with t = 0.5 gives
			// (5,0,0), and t = 2 still gives (10,0,0). tIn must hold a boxed float.
			result.Value = Vector3.Lerp((Vector3)(fromIn.Value), (Vector3)(toIn.Value), (Single)(tIn.Value));
			
			// The inputs are copied to the Out variables only after the call returns, so later
			// blocks can read them from this block; nothing is copied if a cast above throws.
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
	
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlockDescription(@"Vector3.Slerp()

Input parameters:
 - from (Vector3)
 - to (Vector3)
 - t (Single)

Output parameters:
 - from (Vector3)
 - to (Vector3)
 - t (Single)
 - result (Vector3)
")]
	[VisualLogicBlock("Slerp", "Math/Vector3", ParentName = "Vector3 Do")]
	public class Vector3SlerpDo : LogicBlock
	{
		public Variable fromIn;
	
		public Variable fromOut;
	
		public Variable toIn;
	
		public Variable toOut;
	
		public Variable tIn;
	
		public Variable tOut;
	
		[Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Slerp interpolates the angle between the two directions and blends their magnitudes,
			// with t clamped to [0,1]. Going from (1,0,0) to (0,1,0) at t = 0.5 gives about
			// (0.707,0.707,0) with length 1, where Lerp would give (0.5,0.5,0).
			result.Value = Vector3.Slerp((Vector3)(fromIn.Value), (Vector3)(toIn.Value), (Single)(tIn.Value));
			
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
	
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}
}
