/*
 * Wraps UnityEngine.Mathf functions as visual logic blocks, each a LogicBlock subclass listed
 * under the "Mathf Do" parent in the Math category. When a block's In entry trigger fires, it
 * unboxes its input Variables and calls the matching Mathf method. It stores the return value in
 * result, then writes each input value unchanged to its paired output Variable. Every block except
 * the IsPowerOfTwo one registers a single "Exit" trigger, calls ActivateTrigger() and
 * ActivateCustomTriggers(), and returns true from GetUseCustomTriggers. The IsPowerOfTwo block
 * instead registers "TRUE" and "FALSE" triggers and picks one from the boolean result.
 */
using System;
using UnityEngine;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Mathf.SmoothDampAngle()
	/// 
	/// Input parameters:
	///  - current (Single)
	///  - target (Single)
	///  - currentVelocity (Single)
	///  - smoothTime (Single)
	///  - maxSpeed (Single)
	///  - deltaTime (Single)
	/// 
	/// Output parameters:
	///  - current (Single)
	///  - target (Single)
	///  - currentVelocity (Single)
	///  - smoothTime (Single)
	///  - maxSpeed (Single)
	///  - deltaTime (Single)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlock("SmoothDampAngle", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.SmoothDampAngle()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - maxSpeed (Single)\r\n - deltaTime (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - maxSpeed (Single)\r\n - deltaTime (Single)\r\n - result (Single)\r\n")]
	public class MathfSmoothDampAngleDo2 : LogicBlock
	{
		/// <summary>
		/// Inputs and outputs come in In/Out pairs, and each Out mirrors its In once In() has run.
		/// The one exception is currentVelocityOut, which gets the velocity that SmoothDampAngle
		/// updated.
		/// </summary>
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable currentVelocityIn;
		public Variable currentVelocityOut;
		public Variable smoothTimeIn;
		public Variable smoothTimeOut;
		public Variable maxSpeedIn;
		public Variable maxSpeedOut;
		public Variable deltaTimeIn;
		public Variable deltaTimeOut;
		public Variable result;

		/// <summary>
		/// Registers the "Exit" output trigger; every block with a single exit repeats this in its
		/// own OnInitializeDefaultData.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A ref argument needs a local variable, so the velocity is unboxed into one;
			// SmoothDampAngle overwrites it while currentVelocityIn keeps the old value. The
			// unboxing cast needs exactly a boxed float: a boxed int or double throws
			// InvalidCastException and null throws NullReferenceException, and the same holds for
			// every cast in this file.
			Single currentVelocityRef = (Single)currentVelocityIn.Value;
			// Result is the eased angle for this step and is not written back to currentIn or
			// currentOut, so a graph that keeps easing has to route result and currentVelocityOut
			// into the next call's current and velocity.
			result.Value = (Single)UnityEngine.Mathf.SmoothDampAngle((Single)currentIn.Value, (Single)targetIn.Value, ref currentVelocityRef, (Single)smoothTimeIn.Value, (Single)maxSpeedIn.Value, (Single)deltaTimeIn.Value);
			// currentOut gets the angle from before the step, not result.
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			// Reads the velocity back from the local, so this line has to come after the
			// SmoothDampAngle call.
			currentVelocityOut.Value = currentVelocityRef;
			smoothTimeOut.Value = smoothTimeIn.Value;
			maxSpeedOut.Value = maxSpeedIn.Value;
			deltaTimeOut.Value = deltaTimeIn.Value;

			// All outputs are set before any trigger is activated.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts the block into custom triggers, matching the
		/// ActivateCustomTriggers() call in In().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Mathf.Repeat()
	/// 
	/// Input parameters:
	///  - t (Single)
	///  - length (Single)
	/// 
	/// Output parameters:
	///  - t (Single)
	///  - length (Single)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlock("Repeat", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.Repeat()\r\n\r\nInput parameters:\r\n - t (Single)\r\n - length (Single)\r\n\r\nOutput parameters:\r\n - t (Single)\r\n - length (Single)\r\n - result (Single)\r\n")]
	public class MathfRepeatDo : LogicBlock
	{
		/// <summary>
		/// t and length follow the same In/Out pairing, with only result computed.
		/// </summary>
		public Variable tIn;
		public Variable tOut;
		public Variable lengthIn;
		public Variable lengthOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Mathf.Repeat wraps t into the range from 0 up to length: t = 7.5 and length = 3
			// gives 7.5 - floor(2.5) * 3 = 1.5, and t = -1 with length 3 gives -1 - (-1) * 3 = 2.
			result.Value = (Single)UnityEngine.Mathf.Repeat((Single)tIn.Value, (Single)lengthIn.Value);
			tOut.Value = tIn.Value;
			lengthOut.Value = lengthIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Mathf.PingPong()
	/// 
	/// Input parameters:
	///  - t (Single)
	///  - length (Single)
	/// 
	/// Output parameters:
	///  - t (Single)
	///  - length (Single)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlock("PingPong", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.PingPong()\r\n\r\nInput parameters:\r\n - t (Single)\r\n - length (Single)\r\n\r\nOutput parameters:\r\n - t (Single)\r\n - length (Single)\r\n - result (Single)\r\n")]
	public class MathfPingPongDo : LogicBlock
	{
		public Variable tIn;
		public Variable tOut;
		public Variable lengthIn;
		public Variable lengthOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// PingPong moves result up and down between 0 and length as t grows. For t = 4 and
			// length = 3, Repeat(4, 6) = 4 and 3 - |4 - 3| = 2.
			result.Value = (Single)UnityEngine.Mathf.PingPong((Single)tIn.Value, (Single)lengthIn.Value);
			tOut.Value = tIn.Value;
			lengthOut.Value = lengthIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Mathf.InverseLerp()
	/// 
	/// Input parameters:
	///  - from (Single)
	///  - to (Single)
	///  - value (Single)
	/// 
	/// Output parameters:
	///  - from (Single)
	///  - to (Single)
	///  - value (Single)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlock("InverseLerp", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.InverseLerp()\r\n\r\nInput parameters:\r\n - from (Single)\r\n - to (Single)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - from (Single)\r\n - to (Single)\r\n - value (Single)\r\n - result (Single)\r\n")]
	public class MathfInverseLerpDo : LogicBlock
	{
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// InverseLerp returns where value sits between from and to, clamped to 0..1. For
			// example, from 10, to 20 and value 15 give (15 - 10) / (20 - 10) = 0.5, while value
			// 25 clamps to 1. When from equals to, the result is 0 rather than a division by zero.
			result.Value = (Single)UnityEngine.Mathf.InverseLerp((Single)fromIn.Value, (Single)toIn.Value, (Single)valueIn.Value);
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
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
	/// Mathf.ClosestPowerOfTwo()
	/// 
	/// Input parameters:
	///  - value (Int32)
	/// 
	/// Output parameters:
	///  - value (Int32)
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlock("ClosestPowerOfTwo", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.ClosestPowerOfTwo()\r\n\r\nInput parameters:\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - value (Int32)\r\n - result (Int32)\r\n")]
	public class MathfClosestPowerOfTwoDo : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		/// <summary>
		/// Unlike the Single blocks, result here is declared through the Parameter attribute as an
		/// Int32 output named "result".
		/// </summary>
		[Parameter(VariableType.OUT, typeof(Int32), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// ClosestPowerOfTwo picks the nearer power: 100 lies 36 above 64 and 28 below 128, so
			// result is 128.
			result.Value = (Int32)UnityEngine.Mathf.ClosestPowerOfTwo((Int32)valueIn.Value);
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
	/// Mathf.IsPowerOfTwo()
	/// 
	/// Input parameters:
	///  - value (Int32)
	/// 
	/// Output parameters:
	///  - value (Int32)
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlock("IsPowerOfTwo", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.IsPowerOfTwo()\r\n\r\nInput parameters:\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - value (Int32)\r\n - result (Boolean)\r\n")]
	public class MathfIsPowerOfTwoDo : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		/// <summary>
		/// Declared as a Boolean output; In() reads it back to choose which trigger to activate.
		/// </summary>
		[Parameter(VariableType.OUT, typeof(Boolean), Name="result")]
		public Variable result;

		/// <summary>
		/// Registers two outputs instead of "Exit". This block neither overrides
		/// GetUseCustomTriggers nor calls ActivateCustomTriggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, 64 gives true and 100 gives false.
			result.Value = (Boolean)UnityEngine.Mathf.IsPowerOfTwo((Int32)valueIn.Value);
			valueOut.Value = valueIn.Value;

			// The branch reads back result.Value rather than a local, so it depends on unboxing to
			// bool the value just stored.
			if ((bool)result.Value)
			{
				// The true path uses the no-argument ActivateTrigger(), while the false path names
				// "FALSE" explicitly.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	/// <summary>
	/// Mathf.NextPowerOfTwo()
	/// 
	/// Input parameters:
	///  - value (Int32)
	/// 
	/// Output parameters:
	///  - value (Int32)
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlock("NextPowerOfTwo", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.NextPowerOfTwo()\r\n\r\nInput parameters:\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - value (Int32)\r\n - result (Int32)\r\n")]
	public class MathfNextPowerOfTwoDo : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		[Parameter(VariableType.OUT, typeof(Int32), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// NextPowerOfTwo rounds up and leaves exact powers alone: 100 gives 128, and 64 stays
			// 64.
			result.Value = (Int32)UnityEngine.Mathf.NextPowerOfTwo((Int32)valueIn.Value);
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
	/// Mathf.DeltaAngle()
	/// 
	/// Input parameters:
	///  - current (Single)
	///  - target (Single)
	/// 
	/// Output parameters:
	///  - current (Single)
	///  - target (Single)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlock("DeltaAngle", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.DeltaAngle()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - result (Single)\r\n")]
	public class MathfDeltaAngleDo : LogicBlock
	{
		/// <summary>
		/// current and target are angles in degrees, each mirrored to its Out after the call.
		/// </summary>
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// DeltaAngle gives the shortest signed turn from current to target in degrees, within
			// -180 to 180: current 350 and target 10 give 20, not -340.
			result.Value = (Single)UnityEngine.Mathf.DeltaAngle((Single)currentIn.Value, (Single)targetIn.Value);
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Mathf.PerlinNoise()
	/// 
	/// Input parameters:
	///  - x (Single)
	///  - y (Single)
	/// 
	/// Output parameters:
	///  - x (Single)
	///  - y (Single)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlock("PerlinNoise", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.PerlinNoise()\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - result (Single)\r\n")]
	public class MathfPerlinNoiseDo : LogicBlock
	{
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// PerlinNoise is deterministic, so the same x and y give the same result; varying the
			// inputs over time or space is what makes the noise change.
			result.Value = (Single)UnityEngine.Mathf.PerlinNoise((Single)xIn.Value, (Single)yIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Mathf.GammaToLinearSpace()
	/// 
	/// Input parameters:
	///  - value (Single)
	/// 
	/// Output parameters:
	///  - value (Single)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlock("GammaToLinearSpace", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.GammaToLinearSpace()\r\n\r\nInput parameters:\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - result (Single)\r\n")]
	public class MathfGammaToLinearSpaceDo : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Converts a gamma-space (sRGB) value to linear space; the LinearToGammaSpace block
			// below does the inverse.
			result.Value = (Single)UnityEngine.Mathf.GammaToLinearSpace((Single)valueIn.Value);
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
	/// Mathf.LinearToGammaSpace()
	/// 
	/// Input parameters:
	///  - value (Single)
	/// 
	/// Output parameters:
	///  - value (Single)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlock("LinearToGammaSpace", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.LinearToGammaSpace()\r\n\r\nInput parameters:\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - result (Single)\r\n")]
	public class MathfLinearToGammaSpaceDo : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Converts a linear value back to gamma space, undoing GammaToLinearSpace up to float
			// rounding.
			result.Value = (Single)UnityEngine.Mathf.LinearToGammaSpace((Single)valueIn.Value);
			valueOut.Value = valueIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
