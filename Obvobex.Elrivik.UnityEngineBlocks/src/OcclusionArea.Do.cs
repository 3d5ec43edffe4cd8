/*
 * Wraps single UnityEngine members as visual logic blocks. Each block reads an object from an
 * input Variable, then reads, writes or calls one member of it. It stores the outcome in an output
 * Variable and fires an output trigger. The OcclusionArea and Motion blocks cast with `as` and
 * send a null or wrong input to a registered "Error" trigger with a message. The NavMeshHit blocks
 * unbox a struct, so they have no error route. Their setters change a local copy and publish it
 * through a separate output Variable. Triggers fired by name in In must match the names registered
 * in OnInitializeDefaultData.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("OcclusionArea.GetInstanceID()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
	[System.Obsolete]
	public class OcclusionAreaGetInstanceIDDo : LogicBlock 
	{
		/// <summary>
		/// Holds the object to query. In reads its Value with an `as` cast, so null and any
		/// non-OcclusionArea value both end on the error path.
		/// </summary>
		public Variable OcclusionAreaIn;

		/// <summary>
		/// Written only on the error path. A later successful run does not clear it, so it can
		/// still hold the message from an earlier failed run.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(System.Int32), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers both outputs that In can fire. The "Error" name here must stay identical to
		/// the string passed to ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// `as` gives null instead of throwing when Value is null or of another type, so the
			// one test below covers both cases.
			var Instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
			// Instance is typed as a UnityEngine.Object subclass, so this comparison uses Unity's
			// overloaded equality. A destroyed OcclusionArea therefore also counts as null here.
			if (Instance == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				// Returning right after the error trigger keeps result unwritten and stops the
				// parameterless trigger from also firing for the same call.
				ActivateTrigger("Error");
				return;
			}
			// GetInstanceID returns an int, which is boxed into result.Value.
			result.Value = Instance.GetInstanceID();
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription("Return position (Vector3) property of NavMeshHit")]
	[VisualLogicBlock("position", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Get")]
	public class NavMeshHitpositionGet : LogicBlock 
	{
		/// <summary>
		/// Expected to hold a boxed NavMeshHit. No type or null check is made before the cast in
		/// In.
		/// </summary>
		public Variable NavMeshHitIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This is an unboxing cast. A null Value throws NullReferenceException, and a Value of
			// any other type throws InvalidCastException. Neither case has an Error trigger to
			// fall back on.
			var Instance = (UnityEngine.NavMeshHit)NavMeshHitIn.Value;
			positionOut.Value = Instance.position;
			ActivateTrigger();
			// Called after the parameterless trigger on every run. This block opts into custom
			// triggers through GetUseCustomTriggers below.
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true unconditionally, so this block always reports that it uses custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Sets position (Vector3) property of NavMeshHit")]
	[VisualLogicBlock("position", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Set")]
	public class NavMeshHitpositionSet : LogicBlock 
	{
		/// <summary>
		/// In unboxes this into a local copy, so the boxed value held here is never changed by the
		/// block.
		/// </summary>
		public Variable NavMeshHitIn;
		[Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionIn;
		/// <summary>
		/// Receives the modified copy. Downstream blocks must read this output, not NavMeshHitIn,
		/// to see the new position.
		/// </summary>
		public Variable NavMeshHitOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing produces a separate copy of the struct, and the assignment below changes
			// only that copy.
			var Instance = (UnityEngine.NavMeshHit)NavMeshHitIn.Value;
			// positionIn must hold exactly a boxed Vector3. A null value throws
			// NullReferenceException, and any other type throws InvalidCastException.
			Instance.position = (UnityEngine.Vector3)positionIn.Value;
			// Boxing Instance creates a new object. This assignment is the only way the changed
			// struct leaves the block.
			NavMeshHitOut.Value = Instance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Return normal (Vector3) property of NavMeshHit")]
	[VisualLogicBlock("normal", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Get")]
	public class NavMeshHitnormalGet : LogicBlock 
	{
		/// <summary>
		/// Expected to hold a boxed NavMeshHit. The cast in In throws on null or on any other type.
		/// </summary>
		public Variable NavMeshHitIn;
		public Variable normalOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = (UnityEngine.NavMeshHit)NavMeshHitIn.Value;
			// normal is a Vector3 struct, so normalOut receives a boxed copy, not a live view of
			// the hit.
			normalOut.Value = Instance.normal;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Sets normal (Vector3) property of NavMeshHit")]
	[VisualLogicBlock("normal", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Set")]
	public class NavMeshHitnormalSet : LogicBlock 
	{
		public Variable NavMeshHitIn;
		/// <summary>
		/// Must hold exactly a boxed Vector3 when In runs, because the cast there is an unboxing
		/// cast.
		/// </summary>
		public Variable normalIn;
		public Variable NavMeshHitOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Works on a copy. NavMeshHitIn keeps its old normal after this block runs.
			var Instance = (UnityEngine.NavMeshHit)NavMeshHitIn.Value;
			Instance.normal = (UnityEngine.Vector3)normalIn.Value;
			// Downstream blocks that need the new normal must read this output.
			NavMeshHitOut.Value = Instance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Return distance (Single) property of NavMeshHit")]
	[VisualLogicBlock("distance", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Get")]
	public class NavMeshHitdistanceGet : LogicBlock 
	{
		/// <summary>
		/// Expected to hold a boxed NavMeshHit. A null value throws when In unboxes it.
		/// </summary>
		public Variable NavMeshHitIn;

		[Parameter(VariableType.Out, typeof(System.Single), Name = "distance")]
		public Variable distanceOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = (UnityEngine.NavMeshHit)NavMeshHitIn.Value;
			// distance is a float and is stored boxed as Single.
			distanceOut.Value = Instance.distance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Sets distance (Single) property of NavMeshHit")]
	[VisualLogicBlock("distance", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Set")]
	public class NavMeshHitdistanceSet : LogicBlock 
	{
		public Variable NavMeshHitIn;
		[Parameter(VariableType.In, typeof(System.Single), Name = "distance")]
		public Variable distanceIn;
		/// <summary>
		/// Receives a fresh boxed copy carrying the new distance. The input Variable still holds
		/// the old one.
		/// </summary>
		public Variable NavMeshHitOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = (UnityEngine.NavMeshHit)NavMeshHitIn.Value;
			// Unboxing needs exactly a boxed float. A boxed double such as 1.5 throws
			// InvalidCastException instead of converting to 1.5f.
			Instance.distance = (System.Single)distanceIn.Value;
			NavMeshHitOut.Value = Instance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Return mask (Int32) property of NavMeshHit")]
	[VisualLogicBlock("mask", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Get")]
	public class NavMeshHitmaskGet : LogicBlock 
	{
		/// <summary>
		/// Expected to hold a boxed NavMeshHit. The cast in In throws on null or on any other type.
		/// </summary>
		public Variable NavMeshHitIn;
		public Variable maskOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = (UnityEngine.NavMeshHit)NavMeshHitIn.Value;
			// mask is an int and is stored boxed, with no change to its bits.
			maskOut.Value = Instance.mask;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Sets mask (Int32) property of NavMeshHit")]
	[VisualLogicBlock("mask", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Set")]
	public class NavMeshHitmaskSet : LogicBlock 
	{
		public Variable NavMeshHitIn;
		/// <summary>
		/// Must hold exactly a boxed Int32. For example, a boxed long 4L fails the unboxing cast in
		/// In even though the value fits.
		/// </summary>
		public Variable maskIn;
		public Variable NavMeshHitOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Changing mask on this copy leaves the struct in NavMeshHitIn untouched.
			var Instance = (UnityEngine.NavMeshHit)NavMeshHitIn.Value;
			Instance.mask = (System.Int32)maskIn.Value;
			// The modified copy reaches later blocks only through this assignment.
			NavMeshHitOut.Value = Instance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Return hit (Boolean) property of NavMeshHit")]
	[VisualLogicBlock("hit", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Get")]
	public class NavMeshHithitGet : LogicBlock 
	{
		/// <summary>
		/// Expected to hold a boxed NavMeshHit. The cast in In throws on null or on any other type.
		/// </summary>
		public Variable NavMeshHitIn;
		public Variable hitOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = (UnityEngine.NavMeshHit)NavMeshHitIn.Value;
			// hit is a bool and is stored boxed as Boolean.
			hitOut.Value = Instance.hit;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Sets hit (Boolean) property of NavMeshHit")]
	[VisualLogicBlock("hit", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Set")]
	public class NavMeshHithitSet : LogicBlock 
	{
		public Variable NavMeshHitIn;
		/// <summary>
		/// Must hold exactly a boxed Boolean. A null value throws NullReferenceException when
		/// unboxed in In.
		/// </summary>
		public Variable hitIn;
		public Variable NavMeshHitOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Works on a copy. The caller's NavMeshHit is updated only by reading NavMeshHitOut.
			var Instance = (UnityEngine.NavMeshHit)NavMeshHitIn.Value;
			Instance.hit = (System.Boolean)hitIn.Value;
			NavMeshHitOut.Value = Instance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Return averageDuration (Single) property of Motion")]
	[VisualLogicBlock("averageDuration", "UnityEngine/Motion", ParentName = "Motion Get")]
	public class MotionaverageDurationGet : LogicBlock 
	{
		/// <summary>
		/// Read with an `as` cast, so null, a value of another type, or a destroyed Motion all take
		/// the Error path.
		/// </summary>
		public Variable MotionIn;
		public Variable averagedurationOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = MotionIn.Value as UnityEngine.Motion;
			// Computed once with Unity's overloaded inequality and reused by both branches below.
			bool isNotNull = Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Motion is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Once past the early return, isNotNull is always true, so this branch runs on every
			// call that passes the null check.
			if(isNotNull == true)
			{
				// averageDuration is a float and is boxed into the output Variable.
				averagedurationOut.Value = Instance.averageDuration;
				ActivateTrigger();
				return;
			}
		}
	}
	[VisualLogicBlockDescription("Return averageAngularSpeed (Single) property of Motion")]
	[VisualLogicBlock("averageAngularSpeed", "UnityEngine/Motion", ParentName = "Motion Get")]
	public class MotionaverageAngularSpeedGet : LogicBlock 
	{
		public Variable MotionIn;
		public Variable averageangularspeedOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Same `as` cast and null handling as the other Motion blocks, with "Error" fired and
			// In left early on failure.
			var Instance = MotionIn.Value as UnityEngine.Motion;
			bool isNotNull = Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Motion is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull == true)
			{
				// averageAngularSpeed is a float. Only the success path writes it, so after an
				// error the output keeps its previous value.
				averageangularspeedOut.Value = Instance.averageAngularSpeed;
				ActivateTrigger();
				return;
			}
		}
	}
	[VisualLogicBlockDescription("Return averageSpeed (Vector3) property of Motion")]
	[VisualLogicBlock("averageSpeed", "UnityEngine/Motion", ParentName = "Motion Get")]
	public class MotionaverageSpeedGet : LogicBlock 
	{
		public Variable MotionIn;
		public Variable averagespeedOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = MotionIn.Value as UnityEngine.Motion;
			bool isNotNull = Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Motion is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull == true)
			{
				// averageSpeed is a Vector3 and is boxed as a copy.
				averagespeedOut.Value = Instance.averageSpeed;
				ActivateTrigger();
				return;
			}
		}
	}
	[VisualLogicBlockDescription("Return apparentSpeed (Single) property of Motion")]
	[VisualLogicBlock("apparentSpeed", "UnityEngine/Motion", ParentName = "Motion Get")]
	public class MotionapparentSpeedGet : LogicBlock 
	{
		public Variable MotionIn;
		public Variable apparentspeedOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = MotionIn.Value as UnityEngine.Motion;
			bool isNotNull = Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Motion is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull == true)
			{
				// apparentSpeed is a float and is written only when the Motion passed the null
				// check.
				apparentspeedOut.Value = Instance.apparentSpeed;
				ActivateTrigger();
				return;
			}
		}
	}
	[VisualLogicBlockDescription("Return isLooping (Boolean) property of Motion")]
	[VisualLogicBlock("isLooping", "UnityEngine/Motion", ParentName = "Motion Get")]
	public class MotionisLoopingGet : LogicBlock 
	{
		public Variable MotionIn;
		public Variable isloopingOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = MotionIn.Value as UnityEngine.Motion;
			bool isNotNull = Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Motion is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull == true)
			{
				// isLooping is a bool. On the error path this output is left unchanged.
				isloopingOut.Value = Instance.isLooping;
				ActivateTrigger();
				return;
			}
		}
	}
	[VisualLogicBlockDescription("Return isAnimatorMotion (Boolean) property of Motion")]
	[VisualLogicBlock("isAnimatorMotion", "UnityEngine/Motion", ParentName = "Motion Get")]
	public class MotionisAnimatorMotionGet : LogicBlock 
	{
		public Variable MotionIn;
		public Variable isanimatormotionOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = MotionIn.Value as UnityEngine.Motion;
			bool isNotNull = Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Motion is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull == true)
			{
				// isAnimatorMotion is a bool and is read only after the null check succeeds.
				isanimatormotionOut.Value = Instance.isAnimatorMotion;
				ActivateTrigger();
				return;
			}
		}
	}
	[VisualLogicBlockDescription("Return isHumanMotion (Boolean) property of Motion")]
	[VisualLogicBlock("isHumanMotion", "UnityEngine/Motion", ParentName = "Motion Get")]
	public class MotionisHumanMotionGet : LogicBlock 
	{
		public Variable MotionIn;
		public Variable ishumanmotionOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = MotionIn.Value as UnityEngine.Motion;
			bool isNotNull = Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Motion is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull == true)
			{
				// isHumanMotion is a bool. The Error path returns before this line.
				ishumanmotionOut.Value = Instance.isHumanMotion;
				ActivateTrigger();
				return;
			}
		}
	}
	[VisualLogicBlockDescription("Return name (String) property of Motion")]
	[VisualLogicBlock("name", "UnityEngine/Motion", ParentName = "[Inherited] Motion Get")]
	[System.Obsolete]
	public class MotionnameGet : LogicBlock 
	{
		public Variable MotionIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = MotionIn.Value as UnityEngine.Motion;
			bool isNotNull = Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Motion is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull == true)
			{
				// name is a string reference and is copied into nameOut as is.
				nameOut.Value = Instance.name;
				ActivateTrigger();
				return;
			}
		}
	}
	[VisualLogicBlockDescription("Sets name (String) property of Motion")]
	[VisualLogicBlock("name", "UnityEngine/Motion", ParentName = "[Inherited] Motion Set")]
	[System.Obsolete]
	public class MotionnameSet : LogicBlock 
	{
		public Variable MotionIn;
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable MotionOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = MotionIn.Value as UnityEngine.Motion;
			bool isNotNull = Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Motion is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull == true)
			{
				// This is a reference cast, not unboxing. A null nameIn passes through as null,
				// and a non-string value throws InvalidCastException.
				Instance.name = (System.String)nameIn.Value;
				// Motion is a class, so MotionOut receives the same object as MotionIn, and the
				// rename is visible through both.
				MotionOut.Value = Instance;
				ActivateTrigger();
				return;
			}
		}
	}
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Motion")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Motion", ParentName = "[Inherited] Motion Get")]
	[System.Obsolete]
	public class MotionhideFlagsGet : LogicBlock 
	{
		public Variable MotionIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var Instance = MotionIn.Value as UnityEngine.Motion;
			bool isNotNull = Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Motion is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull == true)
			{
				// hideFlags is an enum and is stored boxed as HideFlags, keeping any combination
				// of flag bits.
				hideflagsOut.Value = Instance.hideFlags;
				ActivateTrigger();
				return;
			}
		}
	}
}
