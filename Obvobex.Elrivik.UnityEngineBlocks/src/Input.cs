/*
 * Exposes static members of Unity's iPhone class and the fields of Unity's HumanDescription struct
 * as visual logic blocks, each class being one node. The advertisingIdentifier and
 * advertisingTrackingEnabled getters are pull-style: they have no entry trigger, and a callback
 * named in ParameterEvents computes the out value whenever the pin is read. All other blocks run
 * through an [EntryTrigger] In method. That method reads the in pins, does its work, writes the
 * out pins, and then fires Exit followed by any custom triggers. Set blocks change one field on a
 * copy of the struct and pass that copy out. The constructor block routes failures to an Error
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region [ Plugin Blocks ]
	/// <summary>
	/// Pull-style block: it registers no output triggers and has no entry trigger. Its only output
	/// is produced on demand by the callback that the ParameterEvents attribute names.
	/// </summary>
	[VisualLogicBlock("advertisingIdentifier", "UnityEngine/iPhone", ParentName="iPhone Get")]
	[VisualLogicBlockDescription("Return advertisingIdentifier (String) property of iPhone")]
	public class iPhoneadvertisingIdentifierGet : LogicBlock
	{
		/// <summary>
		/// OnGetValueDelegate links this pin to its handler by a string. If the handler method is
		/// renamed without updating this string, the pin loses its value source.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate="advertisingIdentifierOut_onGetValue")]
		[Parameter (VariableType.Out, typeof (System.String), Name="advertisingIdentifier")]
			public Variable advertisingIdentifier;

		/// <summary>
		/// Reads the static property when the pin is queried, not when the graph starts, so two
		/// reads can give different results if the platform value changes in between.
		/// </summary>
		public void advertisingIdentifierOut_onGetValue (VariableEventArgs args)
		{ 
			args.variableValue = UnityEngine.iPhone.advertisingIdentifier;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Same pull pattern as the identifier block, with a Boolean output. Attribute order differs
	/// but has no effect here.
	/// </summary>
	[VisualLogicBlockDescription("Return advertisingTrackingEnabled (Boolean) property of iPhone")]
	[VisualLogicBlock("advertisingTrackingEnabled", "UnityEngine/iPhone", ParentName="iPhone Get")]
	public class iPhoneadvertisingTrackingEnabledGet : LogicBlock
	{
		[Parameter (VariableType.Out, typeof (System.Boolean), Name="advertisingTrackingEnabled")]
		[ParameterEvents (OnGetValueDelegate="advertisingTrackingEnabledOut_onGetValue")]
			public Variable advertisingTrackingEnabled;

		/// <summary>
		/// Stores the live Boolean in args.variableValue, so the pin has no cached state of its
		/// own.
		/// </summary>
		public void advertisingTrackingEnabledOut_onGetValue (VariableEventArgs args)
		{ 
			args.variableValue = UnityEngine.iPhone.advertisingTrackingEnabled;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Action block: it calls Unity's SetNoBackupFlag on the given path and then forwards that same
	/// path, so calls can be chained.
	/// </summary>
	[VisualLogicBlock("SetNoBackupFlag", "UnityEngine/iPhone", ParentName="iPhone Do")]
	[VisualLogicBlockDescription("iPhone.SetNoBackupFlag()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - path (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - path (String)\r\n")]
	public class iPhoneSetNoBackupFlagDo : LogicBlock
	{
		/// <summary>
		/// In and out pins share the display name "path" and are told apart only by VariableType
		/// and by their field names.
		/// </summary>
		[Parameter (VariableType.In, typeof (System.String), Name="path")]
			public Variable pathIn;

		[Parameter (VariableType.Out, typeof (System.String), Name="path")]
			public Variable pathOut;

		/// <summary>
		/// Exit must be registered here so that the parameterless ActivateTrigger call in In has an
		/// output to fire.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			// Casting a null Value to String yields null, which is passed to Unity unchanged. A
			// non-string value makes the cast throw, and the exception leaves In before any
			// trigger fires.
			UnityEngine.iPhone.SetNoBackupFlag((System.String)pathIn.Value);
			// The out pin is assigned before the triggers fire, so blocks wired to Exit already
			// see the path when they run.
			pathOut.Value = pathIn.Value;

			// Fires the default exit first. Custom triggers fire only after all blocks on that
			// path have been started by this call.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true opts this block into the custom triggers that ActivateCustomTriggers
		/// fires at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Mirror of the SetNoBackupFlag block: it calls ResetNoBackupFlag and then passes the path
	/// through, with the same pin, trigger and order rules.
	/// </summary>
	[VisualLogicBlock("ResetNoBackupFlag", "UnityEngine/iPhone", ParentName="iPhone Do")]
	[VisualLogicBlockDescription("iPhone.ResetNoBackupFlag()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - path (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - path (String)\r\n")]
	public class iPhoneResetNoBackupFlagDo : LogicBlock
	{
		[Parameter (VariableType.In, typeof (System.String), Name="path")]
			public Variable pathIn;

		[Parameter (VariableType.Out, typeof (System.String), Name="path")]
			public Variable pathOut;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			// As in the Set variant, a null path is forwarded to Unity, and a wrongly typed value
			// throws before the path is copied out.
			UnityEngine.iPhone.ResetNoBackupFlag((System.String)pathIn.Value);
			pathOut.Value = pathIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Creation block with two outcomes: Exit when construction succeeds, and Error with a message
	/// when it fails.
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/iPhone", ParentName="iPhone Create")]
	[VisualLogicBlockDescription("iPhone Constructor\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - result (Instance of iPhone)\r\n" +
		" - errorMessage (String)\r\n")]
	public class iPhoneConstructor : LogicBlock
	{
		/// <summary>
		/// Receives the new iPhone instance only on success. On failure it keeps whatever value it
		/// held before.
		/// </summary>
		public Variable result;

		[Parameter (VariableType.Out, typeof (System.String), Name="Error Message")]
			public Variable errorMessage;

		/// <summary>
		/// Both names are registered so that In can fire either of them. It uses the parameterless
		/// call for success and ActivateTrigger("Error") by name for failure.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			// ActivateTrigger sits inside the try, so an exception it raises also lands in the
			// catch and fires Error, even after result has been set.
			try
			{ 
				result.Value = new UnityEngine.iPhone();

				ActivateTrigger();
			} 
			catch
			{ 
				// The bare catch throws away the exception, so every failure produces this same
				// fixed message.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Pull-style getter that takes a HumanDescription input. The input is unboxed on every read of
	/// the out pin.
	/// </summary>
	[VisualLogicBlockDescription("Return human (HumanBone[]) field of HumanDescription")]
	[VisualLogicBlock("human", "UnityEngine/HumanDescription", ParentName="HumanDescription Get")]
	public class HumanDescriptionhumanGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[ParameterEvents (OnGetValueDelegate="humanOutOut_onGetValue")]
		[Parameter (VariableType.Out, typeof (UnityEngine.HumanBone[]), Name="human")]
			public Variable humanOut;

		/// <summary>
		/// If HumanDescriptionIn holds null or a value of another type, the cast throws inside this
		/// callback, while the pin is being read.
		/// </summary>
		public void humanOutOut_onGetValue (VariableEventArgs args)
		{ 
			args.variableValue = ((UnityEngine.HumanDescription)HumanDescriptionIn.Value).human;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Set block: HumanDescription is a struct, so the change is made on a local copy and becomes
	/// visible only through HumanDescriptionOut. The value held by the input pin is left untouched.
	/// </summary>
	[VisualLogicBlockDescription("Sets human (HumanBone[]) field of HumanDescription")]
	[VisualLogicBlock("human", "UnityEngine/HumanDescription", ParentName="HumanDescription Set")]
	public class HumanDescriptionhumanSet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.In, typeof (UnityEngine.HumanBone[]), Name="human")]
			public Variable humanIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionOut;

		[Parameter (VariableType.Out, typeof (System.String), Name="Error Message")]
			public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			// The unboxing cast produces an independent copy. Assigning to obj below therefore
			// cannot change the struct stored in HumanDescriptionIn.
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value; 
			// Stores the array cast from humanIn in the copy. A null humanIn gives a null field,
			// and a wrongly typed value throws here before any output is written.
			obj.human = (UnityEngine.HumanBone[])humanIn.Value;
			// Writing the modified copy out is what makes the change observable. Without this line
			// the new field value would be lost.
			HumanDescriptionOut.Value = obj;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Pull-style getter for the skeleton array. It behaves like the human getter, including the
	/// throw on a null or wrongly typed input.
	/// </summary>
	[VisualLogicBlockDescription("Return skeleton (SkeletonBone[]) field of HumanDescription")]
	[VisualLogicBlock("skeleton", "UnityEngine/HumanDescription", ParentName="HumanDescription Get")]
	public class HumanDescriptionskeletonGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[ParameterEvents (OnGetValueDelegate="skeletonOutOut_onGetValue")]
		[Parameter (VariableType.Out, typeof (UnityEngine.SkeletonBone[]), Name="skeleton")]
			public Variable skeletonOut;

		public void skeletonOutOut_onGetValue (VariableEventArgs args)
		{ 
			args.variableValue = ((UnityEngine.HumanDescription)HumanDescriptionIn.Value).skeleton;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Same copy, modify, output pattern as the human setter, applied to the skeleton field.
	/// </summary>
	[VisualLogicBlockDescription("Sets skeleton (SkeletonBone[]) field of HumanDescription")]
	[VisualLogicBlock("skeleton", "UnityEngine/HumanDescription", ParentName="HumanDescription Set")]
	public class HumanDescriptionskeletonSet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.In, typeof (UnityEngine.SkeletonBone[]), Name="skeleton")]
			public Variable skeletonIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionOut;

		[Parameter (VariableType.Out, typeof (System.String), Name="Error Message")]
			public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value; 
			// A cast failure here leaves HumanDescriptionOut with its previous value, and neither
			// Exit nor the custom triggers fire.
			obj.skeleton = (UnityEngine.SkeletonBone[])skeletonIn.Value;
			HumanDescriptionOut.Value = obj;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Trigger-driven getter: unlike the callback getters, the out pin is refreshed only when In
	/// runs. A read before the first run sees whatever the pin held beforehand.
	/// </summary>
	[VisualLogicBlock("upperArmTwist", "UnityEngine/HumanDescription", ParentName="HumanDescription Get")]
	[VisualLogicBlockDescription("Return upperArmTwist (Single) property of HumanDescription")]
	public class HumanDescriptionupperArmTwistGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.Out, typeof (System.Single), Name="upperArmTwist")]
			public Variable upperarmtwistOut;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			// Unboxing copies the struct. Reading one float from that copy leaves the input pin as
			// it was.
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value;
			// The float is boxed into the out pin before the triggers fire, so downstream blocks
			// read the updated value.
			upperarmtwistOut.Value = obj.upperArmTwist;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Float setter: it follows the same copy, modify, output pattern as the array setters, with
	/// upperArmTwist as the field.
	/// </summary>
	[VisualLogicBlockDescription("Sets upperArmTwist (Single) property of HumanDescription")]
	[VisualLogicBlock("upperArmTwist", "UnityEngine/HumanDescription", ParentName="HumanDescription Set")]
	public class HumanDescriptionupperArmTwistSet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.In, typeof (System.Single), Name="upperArmTwist")]
			public Variable upperArmTwistIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionOut;

		[Parameter (VariableType.Out, typeof (System.String), Name="Error Message")]
			public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value; 
			// The input must already hold a boxed Single. A boxed double or int makes this
			// unboxing cast throw rather than convert.
			obj.upperArmTwist = (System.Single)upperArmTwistIn.Value;
			HumanDescriptionOut.Value = obj;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Trigger-driven getter for lowerArmTwist, with the same refresh-on-In behaviour as the
	/// upperArmTwist getter.
	/// </summary>
	[VisualLogicBlockDescription("Return lowerArmTwist (Single) property of HumanDescription")]
	[VisualLogicBlock("lowerArmTwist", "UnityEngine/HumanDescription", ParentName="HumanDescription Get")]
	public class HumanDescriptionlowerArmTwistGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.Out, typeof (System.Single), Name="lowerArmTwist")]
			public Variable lowerarmtwistOut;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value;
			lowerarmtwistOut.Value = obj.lowerArmTwist;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Setter for lowerArmTwist. Only the copy sent to HumanDescriptionOut carries the new value.
	/// </summary>
	[VisualLogicBlockDescription("Sets lowerArmTwist (Single) property of HumanDescription")]
	[VisualLogicBlock("lowerArmTwist", "UnityEngine/HumanDescription", ParentName="HumanDescription Set")]
	public class HumanDescriptionlowerArmTwistSet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.In, typeof (System.Single), Name="lowerArmTwist")]
			public Variable lowerArmTwistIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionOut;

		[Parameter (VariableType.Out, typeof (System.String), Name="Error Message")]
			public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value; 
			// As with upperArmTwist, the unboxing cast needs an exact Single. For example, a boxed
			// 0.5 stored as a double would throw here.
			obj.lowerArmTwist = (System.Single)lowerArmTwistIn.Value;
			HumanDescriptionOut.Value = obj;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Trigger-driven getter for upperLegTwist. It reads the field from a copy of the input struct
	/// each time In runs.
	/// </summary>
	[VisualLogicBlock("upperLegTwist", "UnityEngine/HumanDescription", ParentName="HumanDescription Get")]
	[VisualLogicBlockDescription("Return upperLegTwist (Single) property of HumanDescription")]
	public class HumanDescriptionupperLegTwistGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.Out, typeof (System.Single), Name="upperLegTwist")]
			public Variable upperlegtwistOut;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value;
			upperlegtwistOut.Value = obj.upperLegTwist;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Setter for upperLegTwist. The pin layout and trigger order are the same as in the other
	/// float setters.
	/// </summary>
	[VisualLogicBlock("upperLegTwist", "UnityEngine/HumanDescription", ParentName="HumanDescription Set")]
	[VisualLogicBlockDescription("Sets upperLegTwist (Single) property of HumanDescription")]
	public class HumanDescriptionupperLegTwistSet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.In, typeof (System.Single), Name="upperLegTwist")]
			public Variable upperLegTwistIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionOut;

		[Parameter (VariableType.Out, typeof (System.String), Name="Error Message")]
			public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value; 
			// Only this field changes on the copy. Every other HumanDescription field passes
			// through to the output as it was in the input.
			obj.upperLegTwist = (System.Single)upperLegTwistIn.Value;
			HumanDescriptionOut.Value = obj;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Trigger-driven getter for lowerLegTwist, with the output refreshed only on entry.
	/// </summary>
	[VisualLogicBlock("lowerLegTwist", "UnityEngine/HumanDescription", ParentName="HumanDescription Get")]
	[VisualLogicBlockDescription("Return lowerLegTwist (Single) property of HumanDescription")]
	public class HumanDescriptionlowerLegTwistGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.Out, typeof (System.Single), Name="lowerLegTwist")]
			public Variable lowerlegtwistOut;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value;
			lowerlegtwistOut.Value = obj.lowerLegTwist;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Setter for lowerLegTwist, using the copy, modify, output pattern.
	/// </summary>
	[VisualLogicBlockDescription("Sets lowerLegTwist (Single) property of HumanDescription")]
	[VisualLogicBlock("lowerLegTwist", "UnityEngine/HumanDescription", ParentName="HumanDescription Set")]
	public class HumanDescriptionlowerLegTwistSet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.In, typeof (System.Single), Name="lowerLegTwist")]
			public Variable lowerLegTwistIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionOut;

		[Parameter (VariableType.Out, typeof (System.String), Name="Error Message")]
			public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value; 
			// A null input to this unboxing cast throws, and the exception leaves In before the
			// output or any trigger is touched.
			obj.lowerLegTwist = (System.Single)lowerLegTwistIn.Value;
			HumanDescriptionOut.Value = obj;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Trigger-driven getter for armStretch.
	/// </summary>
	[VisualLogicBlock("armStretch", "UnityEngine/HumanDescription", ParentName="HumanDescription Get")]
	[VisualLogicBlockDescription("Return armStretch (Single) property of HumanDescription")]
	public class HumanDescriptionarmStretchGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.Out, typeof (System.Single), Name="armStretch")]
			public Variable armstretchOut;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value;
			armstretchOut.Value = obj.armStretch;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Setter for armStretch. Downstream blocks must read HumanDescriptionOut, not the original
	/// input, to see the change.
	/// </summary>
	[VisualLogicBlock("armStretch", "UnityEngine/HumanDescription", ParentName="HumanDescription Set")]
	[VisualLogicBlockDescription("Sets armStretch (Single) property of HumanDescription")]
	public class HumanDescriptionarmStretchSet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.In, typeof (System.Single), Name="armStretch")]
			public Variable armStretchIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionOut;

		[Parameter (VariableType.Out, typeof (System.String), Name="Error Message")]
			public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value; 
			// The value is stored as given, with no range check in this block.
			obj.armStretch = (System.Single)armStretchIn.Value;
			HumanDescriptionOut.Value = obj;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion

	#region [ Plugin Blocks ]
	/// <summary>
	/// Trigger-driven getter for legStretch. It runs Exit and then the custom triggers, like the
	/// other entry-driven getters.
	/// </summary>
	[VisualLogicBlockDescription("Return legStretch (Single) property of HumanDescription")]
	[VisualLogicBlock("legStretch", "UnityEngine/HumanDescription", ParentName="HumanDescription Get")]
	public class HumanDescriptionlegStretchGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (UnityEngine.HumanDescription), Name="HumanDescription")]
			public Variable HumanDescriptionIn;

		[Parameter (VariableType.Out, typeof (System.Single), Name="legStretch")]
			public Variable legstretchOut;

		public override void OnInitializeDefaultData ()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{ 
			UnityEngine.HumanDescription obj = (UnityEngine.HumanDescription)HumanDescriptionIn.Value;
			// The value is read from the unboxed copy at the moment In runs. A later change to the
			// input pin does not reach this output until In runs again.
			legstretchOut.Value = obj.legStretch;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{ 
			return true;
		}
	}
	#endregion
}
