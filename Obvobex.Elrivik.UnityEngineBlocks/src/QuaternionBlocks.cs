/*
 * Wraps UnityEngine.Quaternion operations as visual logic blocks, one class per operation, grouped
 * under Set, Do and Create parents by their VisualLogicBlockAttribute. Every block follows one
 * pattern: OnInitializeDefaultData registers output triggers, and In reads the input Variables,
 * casts their Value to Unity types, calls the matching Quaternion member, writes the outputs and
 * only then activates triggers. Most blocks also copy each input to a matching Out Variable so
 * downstream blocks can reuse it. Blocks that wrap instance members work on a local copy of the
 * quaternion, because Quaternion is a struct, and publish that copy through an output. Only the
 * constructor block catches exceptions and routes them to a named Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    #region SET Blocks

     [VisualLogicBlockAttribute("eulerAngles", "Math/Quaternion", ParentName = "Quaternion Set"), VisualLogicBlockDescriptionAttribute(@"Sets eulerAngles (Vector3) property of Quaternion")]
    public class QuaternioneulerAnglesSet : LogicBlock
    {
		public Variable QuaternionIn;
		public Variable eulerAnglesIn;
		/// <summary>
		/// Receives the updated rotation; QuaternionIn is never written, so downstream blocks must
		/// read this output to see the change.
		/// </summary>
		public Variable QuaternionOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers only Exit, and nothing in In is guarded, so a cast that throws leaves the
        /// outputs unwritten and fires no trigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");

        }

        [EntryTrigger]
        public void In()
        {
// The cast yields a local copy of the struct, so changing q does not alter the value held by
// QuaternionIn; that is why the copy is written to QuaternionOut below.
Quaternion q = (Quaternion)QuaternionIn.Value;
// Setting eulerAngles rebuilds the whole rotation, so q's earlier components are discarded;
// example (0, 90, 0) gives a quarter turn about Y whatever q held, and Unity later reports (0,
// -90, 0) back as (0, 270, 0).
q.eulerAngles = (Vector3)eulerAnglesIn.Value;

QuaternionOut.Value = q;
// Outputs are assigned before any trigger fires, so blocks run by the triggers read the new
// rotation rather than a stale one.
ActivateTrigger();                
ActivateCustomTriggers();

        }

		/// <summary>
		/// Returns true unconditionally, matching the ActivateCustomTriggers call that follows
		/// ActivateTrigger in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
	#endregion

	#region Action/Procedure Blocks

	/// <summary>
	/// Class to get the Dot product of two quaternions.
	/// </summary>
	[VisualLogicBlockAttribute("Dot", "Math/Quaternion", ParentName = "Quaternion Do"), VisualLogicBlockDescriptionAttribute(
@"Quaternion.Dot()

Input parameters:
 - a (Quaternion)
 - b (Quaternion)

Output parameters:
 - a (Quaternion)
 - b (Quaternion)
 - result (Single)
")]
    public class QuaternionDotDo : LogicBlock
    {
        public Variable aIn;
		public Variable aOut;
        public Variable bIn;
        public Variable bOut;
        /// <summary>
        /// Holds a float, unlike the quaternion-valued result of most other blocks here.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Example: the identity with itself gives 1, while a unit rotation q with -q gives -1
            // although both describe the same orientation, so the sign alone does not compare
            // orientations.
            result.Value = Quaternion.Dot((Quaternion)aIn.Value, (Quaternion)bIn.Value);

			// Pass-through outputs take the input's Value directly, uncast, so the result is
			// computed first and a throwing cast above stops In before any output changes.
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
            // Where a block calls both, ActivateTrigger comes before ActivateCustomTriggers, so
            // the default path fires first.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the rotation of an angle around an axis.
	/// </summary>
	[VisualLogicBlockAttribute("AngleAxis", "Math/Quaternion", ParentName = "Quaternion Do"), VisualLogicBlockDescriptionAttribute(
@"Quaternion.AngleAxis()

Input parameters:
 - angle (Single)
 - axis (Vector3)

Output parameters:
 - angle (Single)
 - axis (Vector3)
 - result (Quaternion)
")]
    public class QuaternionAngleAxisDo : LogicBlock
    {
		/// <summary>
		/// Both angle ports share the display name and differ only in direction; the declared float
		/// type agrees with the float cast in In.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(float), Name = "angle")]
		public Variable angleIn;
		[ParameterAttribute(VariableType.Output, typeof(float), Name = "angle")]
		public Variable angleOut;
        public Variable axisIn;
		public Variable axisOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Angle is in degrees: 90 about (0, 1, 0) equals Quaternion.Euler(0, 90, 0), which
            // turns the forward axis (0, 0, 1) onto (1, 0, 0).
            result.Value = Quaternion.AngleAxis((float)angleIn.Value, (Vector3)axisIn.Value);

			angleOut.Value = angleIn.Value;
			axisOut.Value = axisIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the rotation from one direction to another.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"Quaternion.FromToRotation()

Input parameters:
 - fromDirection (Vector3)
 - toDirection (Vector3)

Output parameters:
 - fromDirection (Vector3)
 - toDirection (Vector3)
 - result (Quaternion)
"), VisualLogicBlockAttribute("FromToRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
    public class QuaternionFromToRotationDo : LogicBlock
    {
        public Variable fromDirectionIn;
        public Variable fromDirectionOut;
        public Variable toDirectionIn;
        public Variable toDirectionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Example: from (1, 0, 0) to (0, 0, 1) gives a 90 degree turn about -Y; only the
            // directions of the two vectors matter, not their lengths.
            result.Value = Quaternion.FromToRotation((Vector3)fromDirectionIn.Value, (Vector3)toDirectionIn.Value);

			fromDirectionOut.Value = fromDirectionIn.Value;
			toDirectionOut.Value = toDirectionIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the look rotation for a forward and an upwards direction.
	/// </summary>
	[VisualLogicBlockAttribute("LookRotation", "Math/Quaternion", ParentName = "Quaternion Do"), VisualLogicBlockDescriptionAttribute(
@"Quaternion.LookRotation()

Input parameters:
 - forward (Vector3)
 - upwards (Vector3)

Output parameters:
 - forward (Vector3)
 - upwards (Vector3)
 - result (Quaternion)
")]
    public class QuaternionLookRotationDo : LogicBlock
    {
        public Variable forwardIn;
        public Variable forwardOut;
        public Variable upwardsIn;
        public Variable upwardsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The result turns the Z axis onto forward and keeps its Y axis as close to upwards as
            // possible; forward (1, 0, 0) with upwards (0, 1, 0) equals Euler(0, 90, 0).
            result.Value = Quaternion.LookRotation((Vector3)forwardIn.Value, (Vector3)upwardsIn.Value);

			forwardOut.Value = forwardIn.Value;
			upwardsOut.Value = upwardsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the look rotation for a forward direction.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"Quaternion.LookRotation()

Input parameters:
 - forward (Vector3)

Output parameters:
 - forward (Vector3)
 - result (Quaternion)
"), VisualLogicBlockAttribute("LookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
    public class QuaternionLookRotationDo1 : LogicBlock
    {
		public Variable forwardIn;
		public Variable forwardOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The one-argument overload uses Vector3.up as upwards, so this matches the two-input
			// block with upwards fixed at (0, 1, 0).
			result.Value = Quaternion.LookRotation((Vector3)forwardIn.Value);

			forwardOut.Value = forwardIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }

	/// <summary>
	/// Class to get the spherical interpolation of two quaternions.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"Quaternion.Slerp()

Input parameters:
 - from (Quaternion)
 - to (Quaternion)
 - t (Single)

Output parameters:
 - from (Quaternion)
 - to (Quaternion)
 - t (Single)
 - result (Quaternion)
"), VisualLogicBlockAttribute("Slerp", "Math/Quaternion", ParentName = "Quaternion Do")]
    public class QuaternionSlerpDo : LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;
        public Variable toIn;
        public Variable toOut;
        public Variable tIn;
		public Variable tOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unity clamps t to 0..1, so t = 1.5 returns exactly to; with from the identity and to
            // Euler(0, 90, 0), t = 0.5 gives Euler(0, 45, 0), and slerp keeps the angular speed
            // constant along the way.
            result.Value = Quaternion.Slerp((Quaternion)fromIn.Value, (Quaternion)toIn.Value, (float)tIn.Value);

			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			tOut.Value = tIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the linear interpolation of two quaternions.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"Quaternion.Lerp()

Input parameters:
 - from (Quaternion)
 - to (Quaternion)
 - t (Single)

Output parameters:
 - from (Quaternion)
 - to (Quaternion)
 - t (Single)
 - result (Quaternion)
"), VisualLogicBlockAttribute("Lerp", "Math/Quaternion", ParentName = "Quaternion Do")]
    public class QuaternionLerpDo : LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;
        public Variable toIn;
        public Variable toOut;
        public Variable tIn;
		public Variable tOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Also clamps t, but blends components and normalizes, so the same t = 0.5 example
            // still lands on 45 degrees while other t values move at a non-constant angular speed.
            result.Value = Quaternion.Lerp((Quaternion)fromIn.Value, (Quaternion)toIn.Value, (float)tIn.Value);

			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			tOut.Value = tIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to rotate one quaternion towards another.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"Quaternion.RotateTowards()

Input parameters:
 - from (Quaternion)
 - to (Quaternion)
 - maxDegreesDelta (Single)

Output parameters:
 - from (Quaternion)
 - to (Quaternion)
 - maxDegreesDelta (Single)
 - result (Quaternion)
"), VisualLogicBlockAttribute("RotateTowards", "Math/Quaternion", ParentName = "Quaternion Do")]
    public class QuaternionRotateTowardsDo : LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;
        public Variable toIn;
        public Variable toOut;
        public Variable maxDegreesDeltaIn;
		public Variable maxDegreesDeltaOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Steps at most maxDegreesDelta degrees: from the identity toward Euler(0, 90, 0) with
            // a delta of 30 the result is Euler(0, 30, 0), and any delta of 90 or more returns to
            // itself without overshooting.
            result.Value = Quaternion.RotateTowards((Quaternion)fromIn.Value, (Quaternion)toIn.Value, (float)maxDegreesDeltaIn.Value);

			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			maxDegreesDeltaOut.Value = maxDegreesDeltaIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the Inverse of a quaternion.
	/// </summary>
	[VisualLogicBlockAttribute("Inverse", "Math/Quaternion", ParentName = "Quaternion Do"), VisualLogicBlockDescriptionAttribute(
@"Quaternion.Inverse()

Input parameters:
 - rotation (Quaternion)

Output parameters:
 - rotation (Quaternion)
 - result (Quaternion)
")]
    public class QuaternionInverseDo : LogicBlock
    {
		/// <summary>
		/// The declared Quaternion type agrees with the cast in In; the input and output ports
		/// share the display name and differ only in direction.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(Quaternion), Name = "rotation")]
		public Variable rotationIn;
		[ParameterAttribute(VariableType.Output, typeof(Quaternion), Name = "rotation")]
		public Variable rotationOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // For a unit rotation the inverse undoes it: Euler(0, 90, 0) becomes Euler(0, -90, 0),
            // and q multiplied by its inverse is the identity.
            result.Value = Quaternion.Inverse((Quaternion)rotationIn.Value);

			rotationOut.Value = rotationIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the Angle between two quaternions.
	/// </summary>
	[VisualLogicBlockAttribute("Angle", "Math/Quaternion", ParentName = "Quaternion Do"), VisualLogicBlockDescriptionAttribute(
@"Quaternion.Angle()

Input parameters:
 - a (Quaternion)
 - b (Quaternion)

Output parameters:
 - a (Quaternion)
 - b (Quaternion)
 - result (Single)
")]
    public class QuaternionAngleDo : LogicBlock
    {
        public Variable aIn;
		public Variable aOut;
        public Variable bIn;
        public Variable bOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Returns degrees in 0..180 and treats q and -q as one orientation; the identity
            // against Euler(0, 90, 0) gives 90, and against Euler(0, 270, 0) also 90, since the
            // shorter way round is measured.
            result.Value = Quaternion.Angle((Quaternion)aIn.Value, (Quaternion)bIn.Value);

			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the Euler rotation for three angles.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"Quaternion.Euler()

Input parameters:
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - result (Quaternion)
"), VisualLogicBlockAttribute("Euler", "Math/Quaternion", ParentName = "Quaternion Do")]
    public class QuaternionEulerDo : LogicBlock
    {
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable zIn;
		public Variable zOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Angles are in degrees and applied about Z, then X, then Y; example (0, 90, 0) is a
            // quarter turn about Y, the same rotation the AngleAxis block gives for 90 about (0,
            // 1, 0).
            result.Value = Quaternion.Euler((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);

			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the Euler rotation for a vector of angles.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"Quaternion.Euler()

Input parameters:
 - euler (Vector3)

Output parameters:
 - euler (Vector3)
 - result (Quaternion)
"), VisualLogicBlockAttribute("Euler", "Math/Quaternion", ParentName = "Quaternion Do")]
    public class QuaternionEulerDo1 : LogicBlock
    {
		public Variable eulerIn;
		public Variable eulerOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Same conversion as the three-float block with x, y and z taken from one Vector3, so
            // (0, 90, 0) gives the same quarter turn.
            result.Value = Quaternion.Euler((Vector3)eulerIn.Value);

			eulerOut.Value = eulerIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the ToAngleAxis of a quaternion.
	/// </summary>
	[VisualLogicBlockAttribute("ToAngleAxis", "Math/Quaternion", ParentName = "Quaternion Do"), VisualLogicBlockDescriptionAttribute(
@"Quaternion.ToAngleAxis()

Input parameters:
 - Quaternion Instance (Quaternion)

Output parameters:
 - angle (Single)
 - axis (Vector3)
")]
    public class QuaternionToAngleAxisDo : LogicBlock
    {
		/// <summary>
		/// Read but not echoed to a matching Out Variable; result carries the quaternion onward
		/// instead.
		/// </summary>
		public Variable QuaternionIn;
		[ParameterAttribute(VariableType.Output, typeof(float), Name = "angle")]
		public Variable angleOut;
		public Variable axisOut;
        /// <summary>
        /// Receives the input quaternion unchanged, since ToAngleAxis only reads it.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            Quaternion q = (Quaternion)QuaternionIn.Value;
			
			// The out arguments are collected in locals and then copied into the two output
			// Variables.
			float tempangle;
			Vector3 tempaxis;

			// Example: Euler(0, 90, 0) yields angle 90 and axis (0, 1, 0); the identity yields
			// angle 0.
			q.ToAngleAxis(out tempangle, out tempaxis);

			angleOut.Value = tempangle;
			axisOut.Value = tempaxis;
			result.Value = q;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the SetFromToRotation of a quaternion.
	/// </summary>
	[VisualLogicBlockAttribute("SetFromToRotation", "Math/Quaternion", ParentName = "Quaternion Do"), VisualLogicBlockDescriptionAttribute(
@"Quaternion.SetFromToRotation()

Input parameters:
 - Quaternion Instance (Quaternion)
 - fromDirection (Vector3)
 - toDirection (Vector3)

Output parameters:
 - fromDirection (Vector3)
 - toDirection (Vector3)
")]
    public class QuaternionSetFromToRotationDo : LogicBlock
    {
		/// <summary>
		/// Supplies only the struct to be overwritten; its components do not affect the outcome.
		/// </summary>
		public Variable QuaternionIn;
		public Variable fromDirectionIn;
		public Variable fromDirectionOut;
		public Variable toDirectionIn;
		public Variable toDirectionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // q is a local copy, so the in-place call below changes only it, and the change
            // reaches other blocks solely through result.
            Quaternion q = (Quaternion)QuaternionIn.Value;

			// Overwrites every component of q, giving the same rotation as
			// Quaternion.FromToRotation with these two vectors; from (1, 0, 0) to (0, 0, 1) yields
			// a 90 degree turn about -Y.
			q.SetFromToRotation((Vector3)fromDirectionIn.Value, (Vector3)toDirectionIn.Value);

			fromDirectionOut.Value = fromDirectionIn.Value;
			toDirectionOut.Value = toDirectionIn.Value;
			result.Value = q;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the SetLookRotation of a quaternion.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"Quaternion.SetLookRotation()

Input parameters:
 - Quaternion Instance (Quaternion)
 - view (Vector3)

Output parameters:
 - view (Vector3)
"), VisualLogicBlockAttribute("SetLookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
    public class QuaternionSetLookRotationDo : LogicBlock
    {
		public Variable QuaternionIn;
		public Variable viewIn;
		public Variable viewOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Local copy again; QuaternionIn keeps its value and result holds the changed one.
            Quaternion q = (Quaternion)QuaternionIn.Value;

			// Replaces q with the look rotation for view and the default up (0, 1, 0); view (1, 0,
			// 0) gives Euler(0, 90, 0).
			q.SetLookRotation((Vector3)viewIn.Value);

			viewOut.Value = viewIn.Value;
			result.Value = q;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

	/// <summary>
	/// Class to get the SetLookRotation of a quaternion.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"Quaternion.SetLookRotation()

Input parameters:
 - Quaternion Instance (Quaternion)
 - view (Vector3)
 - up (Vector3)

Output parameters:
 - view (Vector3)
 - up (Vector3)
"), VisualLogicBlockAttribute("SetLookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
    public class QuaternionSetLookRotationDo1 : LogicBlock
    {
		public Variable QuaternionIn;
		public Variable viewIn;
		public Variable viewOut;
		public Variable upIn;
		public Variable upOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Local copy again; QuaternionIn keeps its value and result holds the changed one.
            Quaternion q = (Quaternion)QuaternionIn.Value;

			// Same as the one-vector block but with up taken from upIn, so the result matches
			// Quaternion.LookRotation(view, up).
			q.SetLookRotation((Vector3)viewIn.Value, (Vector3)upIn.Value);

			viewOut.Value = viewIn.Value;
			upOut.Value = upIn.Value;
			result.Value = q;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    #endregion

    #region Constructor Blocks 

    [VisualLogicBlockAttribute("Instance", "Math/Quaternion", ParentName = "Quaternion Create"), VisualLogicBlockDescriptionAttribute(
@"Quaternion Constructor

Input parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - w (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - w (Single)
 - result (Instance of Quaternion)
 - errorMessage (String)
")]
    public class QuaternionConstructor : LogicBlock
    {
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable zIn;
		public Variable zOut;
		public Variable wIn;
		public Variable wOut;
        public Variable result;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Adds a named Error trigger that In fires instead of the default one when construction
        /// throws; this block neither overrides GetUseCustomTriggers nor calls
        /// ActivateCustomTriggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
			
        }

        [EntryTrigger]
        public void In()
        {
			// Any exception from the casts or assignments inside is caught; if one occurs after
			// result is assigned, result keeps its new value while later pass-through outputs keep
			// their earlier ones.
			try
			{
				// Components are stored as given, with no normalization: (0, 0, 0, 1) is the
				// identity, while (0, 0, 0, 2) is accepted but is not a unit rotation.
				result.Value = new Quaternion((float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (float)wIn.Value);

				xOut.Value = xIn.Value;
				yOut.Value = yIn.Value;
				zOut.Value = zIn.Value;
				wOut.Value = wIn.Value;
				
                // Fires only after every output is set; an exception earlier skips this call and
                // the Error path runs instead.
                ActivateTrigger();
			}
			catch
			{
				// The text is fixed, so the cause of the exception is not passed on; it is written
				// before the Error trigger so handlers can read it.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
        }
	}
	#endregion



	#region Method Blocks

	// Instance method
	/// <summary>
	/// Class for a quaternion's set method.
	/// </summary>
	[VisualLogicBlockAttribute("Set", "Math/Quaternion", ParentName = "Quaternion Do"), VisualLogicBlockDescriptionAttribute(
@"Quaternion.Set()

Input parameters:
 - Quaternion Instance (Quaternion)
 - new_x (Single)
 - new_y (Single)
 - new_z (Single)
 - new_w (Single)

Output parameters:
 - new_x (Single)
 - new_y (Single)
 - new_z (Single)
 - new_w (Single)
")]
    public class QuaternionSetDo : LogicBlock
    {
		public Variable QuaternionIn;
		public Variable new_xIn;
		public Variable new_xOut;
		public Variable new_yIn;
		public Variable new_yOut;
		public Variable new_zIn;
		public Variable new_zOut;
		public Variable new_wIn;
		public Variable new_wOut;
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");

        }

        [EntryTrigger]
        public void In()
        {
            // Local copy of the struct; the Set call below changes only this copy.
            Quaternion q = (Quaternion)QuaternionIn.Value;

			// Assigns x, y, z and w directly without normalizing, so the incoming quaternion is
			// fully replaced; (0, 0.7071, 0, 0.7071) gives about a 90 degree turn about Y.
			q.Set((float)new_xIn.Value, (float)new_yIn.Value, (float)new_zIn.Value, (float)new_wIn.Value);

			new_xOut.Value = new_xIn.Value;
			new_yOut.Value = new_yIn.Value;
			new_zOut.Value = new_zIn.Value;
			new_wOut.Value = new_wIn.Value;
			// result carries the modified copy, while QuaternionIn itself keeps the value it
			// arrived with.
			result.Value = q;

            ActivateTrigger();
            // Fired after all five outputs are written, so triggered blocks see the new components
            // together.
            ActivateCustomTriggers();
        }

		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    #endregion

}
