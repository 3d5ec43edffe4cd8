/*
 * Wraps single UnityEngine members as visual logic blocks whose ports are public Variable fields.
 * Triggered blocks register their output triggers in OnInitializeDefaultData and do their work
 * when the entry method In runs. Blocks that need an instance cast the incoming value; if the cast
 * gives null they write errorMessage, fire Error and return before touching Unity. Otherwise they
 * make the call, copy values to the output variables and make the no-argument ActivateTrigger
 * call. The CrashReport readers have no entry trigger and compute their value in an on-get handler
 * each time the output is read.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// DistanceJoint2D.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - DistanceJoint2D Instance (DistanceJoint2D)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	/// 
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
	[VisualLogicBlockDescription(@"DistanceJoint2D.BroadcastMessage()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class DistanceJoint2DBroadcastMessageDo2 : LogicBlock
	{
		/// <summary>
		/// Receives the joint to broadcast from; In casts its value to DistanceJoint2D, and
		/// anything else becomes null and takes the Error path.
		/// </summary>
		public Variable DistanceJoint2DIn;

		/// <summary>
		/// Name of the method to call on the receiving scripts; it is cast to string before the
		/// call, and a null value passes that cast.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		/// <summary>
		/// After a successful call this holds the same joint instance, so later blocks can keep
		/// working on it.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Written only on the null-instance path, just before Error fires; a successful run leaves
		/// any earlier message in place.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Repeats methodNameIn after the call so downstream blocks can read the name without
		/// wiring the input again.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;



		/// <summary>
		/// Both triggers are registered here so the Error branch in In has a named trigger to fire.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The `as` cast gives null for a missing input and for a value of another type, so
			// both cases reach the same error branch.
			var c = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;

			// Unity's overloaded equality also treats a destroyed component as null, so a joint
			// destroyed after it was wired still takes this branch.
			if (c == null)
			{
				errorMessage.Value = "DistanceJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The one-argument overload uses Unity's default SendMessageOptions.RequireReceiver,
			// so Unity reports an error if no script in the hierarchy has the method.
			c.BroadcastMessage((System.String)methodNameIn.Value);
			// Outputs are set only after BroadcastMessage returns, so an exception inside the
			// broadcast leaves them unchanged.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = c;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// DistanceJoint2D.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - DistanceJoint2D Instance (DistanceJoint2D)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
	[VisualLogicBlockDescription(@"DistanceJoint2D.BroadcastMessage()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class DistanceJoint2DBroadcastMessageDo3 : LogicBlock
	{
		/// <summary>
		/// Same contract as the two-argument block: the value must be a live DistanceJoint2D, or
		/// Error fires.
		/// </summary>
		public Variable DistanceJoint2DIn;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		/// <summary>
		/// Chooses whether a missing receiver is reported, for example DontRequireReceiver to let
		/// the broadcast find no handler quietly.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		/// <summary>
		/// Set to the joint after the call so the block can be chained.
		/// </summary>
		public Variable result;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Mirrors optionsIn so downstream blocks see the options actually used.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The cast and null check run before either input is read, so a bad instance never
			// makes the option casts run.
			var c = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;

			if (c == null)
			{
				errorMessage.Value = "DistanceJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// optionsIn is cast to the SendMessageOptions enum, so its value must be that enum
			// type for the cast to succeed.
			c.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = c;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// DistanceJoint2D.GetInstanceID()
	/// 
	/// Input parameters:
	///  - DistanceJoint2D Instance (DistanceJoint2D)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// 
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
	[VisualLogicBlockDescription(@"DistanceJoint2D.GetInstanceID()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)

Output parameters:
 - result (Int32)
")]
	public class DistanceJoint2DGetInstanceIDDo : LogicBlock
	{
		/// <summary>
		/// The joint whose instance ID is read; null or a non-joint value routes to Error.
		/// </summary>
		public Variable DistanceJoint2DIn;

		/// <summary>
		/// Declared as an int output, matching the type GetInstanceID returns.
		/// </summary>
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var c = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;

			if (c == null)
			{
				errorMessage.Value = "DistanceJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// GetInstanceID gives an integer that stays the same for this object while it exists,
			// so the value can identify it within the running session.
			result.Value = c.GetInstanceID();
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Return time (DateTime) field of CrashReport
	/// 
	/// 
	/// Output parameters:
	///  - timeOut (DateTime)
	/// </summary>
	[VisualLogicBlockAttribute("time", "UnityEngine/CrashReport", ParentName = "CrashReport Get")]
	[VisualLogicBlockDescription(@"Return time (DateTime) field of CrashReport")]
	public class CrashReporttimeGet : LogicBlock
	{
		/// <summary>
		/// Read again on every evaluation of timeOut, so the output follows whatever report is
		/// wired in at that moment.
		/// </summary>
		public Variable CrashReportIn;

		/// <summary>
		/// The attribute names the handler by string, so this text and the method name below must
		/// stay the same.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "timeOutOut_onGetValue")]
		public Variable timeOut;

		/// <summary>
		/// Runs when timeOut is read rather than from a trigger, so the value is computed lazily on
		/// each read.
		/// </summary>
		public void timeOutOut_onGetValue(VariableEventArgs args)
		{
			// CrashReport is a plain class, so this null check is an ordinary reference test.
			var c = CrashReportIn.Value as UnityEngine.CrashReport;

			if (c == null)
			{
				// Without a report the output is the default DateTime, its minimum value, instead
				// of an error; callers cannot tell this apart from a real timestamp at that value.
				args.variableValue = new System.DateTime();
				return;
			}

			// The report's time field is returned unchanged, with no conversion applied.
			args.variableValue = c.time;
		}
	}


	/// <summary>
	/// Return text (String) field of CrashReport
	/// 
	/// 
	/// Output parameters:
	///  - textOut (String)
	/// </summary>
	[VisualLogicBlockAttribute("text", "UnityEngine/CrashReport", ParentName = "CrashReport Get")]
	[VisualLogicBlockDescription(@"Return text (String) field of CrashReport")]
	public class CrashReporttextGet : LogicBlock
	{
		/// <summary>
		/// Evaluated on every read of textOut, like the time block.
		/// </summary>
		public Variable CrashReportIn;

		[Parameter(VariableType.Output, typeof(string), Name="text")]
		[ParameterEvents(OnGetValueDelegate = "textOutOut_onGetValue")]
		public Variable textOut;

		/// <summary>
		/// Handler bound by name from the ParameterEvents attribute on textOut.
		/// </summary>
		public void textOutOut_onGetValue(VariableEventArgs args)
		{
			var c = CrashReportIn.Value as UnityEngine.CrashReport;

			if (c == null)
			{
				// A missing report yields null text rather than an error message, so consumers
				// must handle a null string.
				args.variableValue = default(System.String);
				return;
			}

			// The report's text field is passed through as it is.
			args.variableValue = c.text;
		}
	}


	/// <summary>
	/// Return reports (CrashReport[]) property of CrashReport
	/// 
	/// 
	/// Output parameters:
	///  - reports (CrashReport[])
	/// </summary>
	[VisualLogicBlockAttribute("reports", "UnityEngine/CrashReport", ParentName = "CrashReport Get")]
	[VisualLogicBlockDescription(@"Return reports (CrashReport[]) property of CrashReport")]
	public class CrashReportreportsGet : LogicBlock
	{
		/// <summary>
		/// This block has no input, because it reads a static property; the value is fetched on
		/// each read.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "reportsOut_onGetValue")]
		public Variable reports;

		public void reportsOut_onGetValue(VariableEventArgs args)
		{
			// The property gives the crash reports Unity currently holds, so a read after a
			// removal can show fewer entries.
			args.variableValue = UnityEngine.CrashReport.reports;
		}
	}


	/// <summary>
	/// Return lastReport (CrashReport) property of CrashReport
	/// 
	/// 
	/// Output parameters:
	///  - lastReport (CrashReport)
	/// </summary>
	[VisualLogicBlockAttribute("lastReport", "UnityEngine/CrashReport", ParentName = "CrashReport Get")]
	[VisualLogicBlockDescription(@"Return lastReport (CrashReport) property of CrashReport")]
	public class CrashReportlastReportGet : LogicBlock
	{
		/// <summary>
		/// Static like reports, so the block needs no instance input.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "lastReportOut_onGetValue")]
		public Variable lastReport;

		public void lastReportOut_onGetValue(VariableEventArgs args)
		{
			// lastReport is null when no crash report exists, and that null is passed on to the
			// consumer unchanged.
			args.variableValue = UnityEngine.CrashReport.lastReport;
		}
	}


	/// <summary>
	/// CrashReport.RemoveAll()
	/// 
	/// 
	/// </summary>
	[VisualLogicBlockAttribute("RemoveAll", "UnityEngine/CrashReport", ParentName = "CrashReport Do")]
	[VisualLogicBlockDescription(@"CrashReport.RemoveAll()


")]
	public class CrashReportRemoveAllDo : LogicBlock
	{
		/// <summary>
		/// Only Exit is registered: the call is static, takes no input and has no null case to
		/// report.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Deletes every stored crash report; later reads of the reports and lastReport blocks
			// see the result.
			UnityEngine.CrashReport.RemoveAll();
			ActivateTrigger();
			// Custom triggers are fired after the standard one, so both follow-on paths run once
			// the reports are gone.
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true turns on the custom-trigger handling that In fires through
		/// ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


	/// <summary>
	/// CrashReport.Remove()
	/// 
	/// Input parameters:
	///  - CrashReport Instance (CrashReport)
	/// 
	/// 
	/// </summary>
	[VisualLogicBlockAttribute("Remove", "UnityEngine/CrashReport", ParentName = "CrashReport Do")]
	[VisualLogicBlockDescription(@"CrashReport.Remove()

Input parameters:
 - CrashReport Instance (CrashReport)

")]
	public class CrashReportRemoveDo : LogicBlock
	{
		/// <summary>
		/// The report to delete; null or a value of another type leads to Error.
		/// </summary>
		public Variable CrashReportIn;

		/// <summary>
		/// Holds the removed report after the call, so its fields can still be read from the
		/// object.
		/// </summary>
		public Variable result;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The check comes first, so Remove is never called on null.
			var c = CrashReportIn.Value as UnityEngine.CrashReport;

			if (c == null)
			{
				errorMessage.Value = "CrashReport Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Removes this single report; other stored reports are left in place.
			c.Remove();
			result.Value = c;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Return center (Vector3) property of CapsuleCollider
	/// 
	/// 
	/// Output parameters:
	///  - center (Vector3)
	/// </summary>
	[VisualLogicBlockAttribute("center", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
	[VisualLogicBlockDescription(@"Return center (Vector3) property of CapsuleCollider")]
	public class CapsuleCollidercenterGet : LogicBlock
	{
		/// <summary>
		/// Expects a CapsuleCollider; any other component type fails the cast and routes to Error.
		/// </summary>
		public Variable CapsuleColliderIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name="center")]
		public Variable centerOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unity's equality on the cast result also makes a destroyed collider count as null.
			var capsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			var isNotNull = capsuleCollider != null;

			if (!isNotNull)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}

			// After the early return this condition is always true, so the read and the Exit path
			// always run together.
			if(isNotNull)
			{
				// center is a Vector3 in the collider's local space, copied into the output as a
				// value.
				centerOut.Value = capsuleCollider.center;
			
				ActivateTrigger();
				return;
			}

		}
	}


	/// <summary>
	/// Sets center (Vector3) property of CapsuleCollider
	/// 
	/// Input parameters:
	///  - center (Vector3)
	/// 
	/// Output parameters:
	///  - CapsuleColliderOut (CapsuleCollider)
	/// </summary>
	[VisualLogicBlockAttribute("center", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
	[VisualLogicBlockDescription(@"Sets center (Vector3) property of CapsuleCollider")]
	public class CapsuleCollidercenterSet : LogicBlock
	{
		/// <summary>
		/// The collider to modify; it is also passed through to CapsuleColliderOut on success.
		/// </summary>
		public Variable CapsuleColliderIn;

		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "center")]
		public Variable centerIn;

		/// <summary>
		/// Set only after the assignment, so chained blocks see the collider already updated.
		/// </summary>
		public Variable CapsuleColliderOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Null and type checks come before the cast of centerIn, so a bad collider is reported
			// even when the center input is also bad.
			var capsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			var isNotNull = capsuleCollider != null;

			if (!isNotNull)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull )
			{
				// The input is cast to Vector3, so it must hold a Vector3 value.
				capsuleCollider.center = (UnityEngine.Vector3)centerIn.Value;
			}

			// The same reference is passed on, not a copy, so later changes through this output
			// act on the original collider.
			CapsuleColliderOut.Value = capsuleCollider;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Return radius (Single) property of CapsuleCollider
	/// 
	/// 
	/// Output parameters:
	///  - radius (Single)
	/// </summary>
	[VisualLogicBlockAttribute("radius", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
	[VisualLogicBlockDescription(@"Return radius (Single) property of CapsuleCollider")]
	public class CapsuleColliderradiusGet : LogicBlock
	{
		/// <summary>
		/// Null or wrong type leads to Error, as in the other getters.
		/// </summary>
		public Variable CapsuleColliderIn;

		[Parameter(VariableType.Output, typeof(float), Name="radius")]
		public Variable radiusOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var capsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			var isNotNull = capsuleCollider != null;

			if (!isNotNull)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Reads the configured radius; the value is not recomputed from the transform's
				// scale.
				radiusOut.Value = capsuleCollider.radius;
			
				ActivateTrigger();
				return;
			}

		}
	}


	/// <summary>
	/// Sets radius (Single) property of CapsuleCollider
	/// 
	/// Input parameters:
	///  - radius (Single)
	/// 
	/// Output parameters:
	///  - CapsuleColliderOut (CapsuleCollider)
	/// </summary>
	[VisualLogicBlockAttribute("radius", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
	[VisualLogicBlockDescription(@"Sets radius (Single) property of CapsuleCollider")]
	public class CapsuleColliderradiusSet : LogicBlock
	{
		/// <summary>
		/// Collider whose radius is replaced.
		/// </summary>
		public Variable CapsuleColliderIn;

		[Parameter(VariableType.Input, typeof(float), Name = "radius")]
		public Variable radiusIn;

		public Variable CapsuleColliderOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var capsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			var isNotNull = capsuleCollider != null;

			if (!isNotNull)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull )
			{
				// The input is unboxed as System.Single, so it must be a float; a boxed double or
				// int does not fit this cast.
				capsuleCollider.radius = (System.Single)radiusIn.Value;
			}

			CapsuleColliderOut.Value = capsuleCollider;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Return height (Single) property of CapsuleCollider
	/// 
	/// 
	/// Output parameters:
	///  - height (Single)
	/// </summary>
	[VisualLogicBlockAttribute("height", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
	[VisualLogicBlockDescription(@"Return height (Single) property of CapsuleCollider")]
	public class CapsuleColliderheightGet : LogicBlock
	{
		/// <summary>
		/// Source collider for the height read.
		/// </summary>
		public Variable CapsuleColliderIn;

		[Parameter(VariableType.Output, typeof(float), Name="height")]
		public Variable heightOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var capsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			var isNotNull = capsuleCollider != null;

			if (!isNotNull)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// height is the capsule's full length including both end caps, as Unity defines
				// it.
				heightOut.Value = capsuleCollider.height;
			
				ActivateTrigger();
				return;
			}

		}
	}


	/// <summary>
	/// Sets height (Single) property of CapsuleCollider
	/// 
	/// Input parameters:
	///  - height (Single)
	/// 
	/// Output parameters:
	///  - CapsuleColliderOut (CapsuleCollider)
	/// </summary>
	[VisualLogicBlockAttribute("height", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
	[VisualLogicBlockDescription(@"Sets height (Single) property of CapsuleCollider")]
	public class CapsuleColliderheightSet : LogicBlock
	{
		/// <summary>
		/// Collider whose height is replaced.
		/// </summary>
		public Variable CapsuleColliderIn;

		[Parameter(VariableType.Input, typeof(float), Name = "height")]
		public Variable heightIn;

		public Variable CapsuleColliderOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var capsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			var isNotNull = capsuleCollider != null;

			if (!isNotNull)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull )
			{
				// Unboxed as Single just like radius, so only a float value fits this cast.
				capsuleCollider.height = (System.Single)heightIn.Value;
			}

			CapsuleColliderOut.Value = capsuleCollider;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Return direction (Int32) property of CapsuleCollider
	/// 
	/// 
	/// Output parameters:
	///  - directionOut (Int32)
	/// </summary>
	[VisualLogicBlockAttribute("direction", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
	[VisualLogicBlockDescription(@"Return direction (Int32) property of CapsuleCollider")]
	public class CapsuleColliderdirectionGet : LogicBlock
	{
		/// <summary>
		/// Source collider for the axis read.
		/// </summary>
		public Variable CapsuleColliderIn;

		/// <summary>
		/// Has no Parameter attribute, unlike the other outputs, so its type comes only from the
		/// assigned value.
		/// </summary>
		public Variable directionOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var capsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			var isNotNull = capsuleCollider != null;

			if (!isNotNull)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// direction is an axis index: 0 for X, 1 for Y, 2 for Z; for example 1 means the
				// capsule lies along local Y.
				directionOut.Value = capsuleCollider.direction;
			
				ActivateTrigger();
				return;
			}

		}
	}


	/// <summary>
	/// Sets direction (Int32) property of CapsuleCollider
	/// 
	/// Input parameters:
	///  - directionIn (Int32)
	/// 
	/// Output parameters:
	///  - CapsuleColliderOut (CapsuleCollider)
	/// </summary>
	[VisualLogicBlockAttribute("direction", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
	[VisualLogicBlockDescription(@"Sets direction (Int32) property of CapsuleCollider")]
	public class CapsuleColliderdirectionSet : LogicBlock
	{
		/// <summary>
		/// Collider whose axis is changed.
		/// </summary>
		public Variable CapsuleColliderIn;

		/// <summary>
		/// Like directionOut, declared without a Parameter attribute.
		/// </summary>
		public Variable directionIn;

		public Variable CapsuleColliderOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var capsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			var isNotNull = capsuleCollider != null;

			if (!isNotNull)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull )
			{
				// Unboxed as Int32, so a value such as 2 turns the capsule along local Z.
				capsuleCollider.direction = (System.Int32)directionIn.Value;
			}

			CapsuleColliderOut.Value = capsuleCollider;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Return enabled (Boolean) property of CapsuleCollider
	/// 
	/// 
	/// Output parameters:
	///  - enabled (Boolean)
	/// </summary>
	[VisualLogicBlockAttribute("enabled", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	[VisualLogicBlockDescription(@"Return enabled (Boolean) property of CapsuleCollider")]
	public class CapsuleColliderenabledGet : LogicBlock
	{
		/// <summary>
		/// Collider whose enabled flag is read; enabled is inherited from Collider.
		/// </summary>
		public Variable CapsuleColliderIn;

		[Parameter(VariableType.Output, typeof(bool), Name="enabled")]
		public Variable enabledOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var capsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			var isNotNull = capsuleCollider != null;

			if (!isNotNull)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Gives the component's own flag, separate from whether its GameObject is active.
				enabledOut.Value = capsuleCollider.enabled;
			
				ActivateTrigger();
				return;
			}

		}
	}


	/// <summary>
	/// Sets enabled (Boolean) property of CapsuleCollider
	/// 
	/// Input parameters:
	///  - enabled (Boolean)
	/// 
	/// Output parameters:
	///  - CapsuleColliderOut (CapsuleCollider)
	/// </summary>
	[VisualLogicBlockAttribute("enabled", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
	[VisualLogicBlockDescription(@"Sets enabled (Boolean) property of CapsuleCollider")]
	public class CapsuleColliderenabledSet : LogicBlock
	{
		/// <summary>
		/// Collider to switch on or off.
		/// </summary>
		public Variable CapsuleColliderIn;

		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;

		public Variable CapsuleColliderOut;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var capsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			var isNotNull = capsuleCollider != null;

			if (!isNotNull)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull )
			{
				// Unboxed as Boolean; setting false stops this collider from taking part in
				// collisions until it is enabled again.
				capsuleCollider.enabled = (System.Boolean)enabledIn.Value;
			}

			CapsuleColliderOut.Value = capsuleCollider;
			ActivateTrigger();
		}
	}

}
