/*
 * Wraps the UnityEngine.HumanTrait API as visual logic blocks, one class per property or method,
 * each tagged with VisualLogicBlock under the UnityEngine/HumanTrait category and a ParentName
 * group. Static property blocks have no triggers: each exposes one Variable whose read callback
 * fetches the current HumanTrait value on every read. Instance property blocks and the
 * GetInstanceID block cast an input Variable to HumanTrait. When that gives null they write an
 * error message and fire Error; otherwise they read or write the member and fire the success
 * trigger. Method blocks unbox their inputs, call the static method, store any result, copy the
 * inputs to matching outputs and then fire triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region UnityEngine.HumanTrait

	#region static properties
    /// <summary>
    /// Return MuscleCount (Int32) property of HumanTrait
    /// </summary>
	[VisualLogicBlock("MuscleCount", "UnityEngine/HumanTrait", ParentName = "HumanTrait Get")]
	[VisualLogicBlockDescriptionAttribute("Return MuscleCount (Int32) property of HumanTrait")] 
	public class HumanTraitMuscleCountGet : LogicBlock
	{
		/// <summary>
		/// The string given as OnGetValueDelegate is the name of the method below, so renaming
		/// either one without the other breaks the link between them.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="MuscleCountOut_onGetValue")]
		public Variable MuscleCount;

		/// <summary>
		/// Runs on each read of MuscleCount and writes into args instead of returning a value, so
		/// nothing is cached on the block and each read reflects HumanTrait.MuscleCount at that
		/// moment.
		/// </summary>
		public void MuscleCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = HumanTrait.MuscleCount;
		}
	}

    /// <summary>
    /// Return MuscleName (String[]) property of HumanTrait
    /// </summary>
	[VisualLogicBlock("MuscleName", "UnityEngine/HumanTrait", ParentName = "HumanTrait Get")]
	[VisualLogicBlockDescriptionAttribute("Return MuscleName (String[]) property of HumanTrait")] 
	public class HumanTraitMuscleNameGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="MuscleNameOut_onGetValue")]
		public Variable MuscleName;

		/// <summary>
		/// Passes on the array that HumanTrait.MuscleName returns; this block does not check or
		/// change its contents.
		/// </summary>
		public void MuscleNameOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = HumanTrait.MuscleName;
		}
	}

    /// <summary>
    /// Return BoneCount (Int32) property of HumanTrait
    /// </summary>
	[VisualLogicBlock("BoneCount", "UnityEngine/HumanTrait", ParentName = "HumanTrait Get")]
	[VisualLogicBlockDescriptionAttribute("Return BoneCount (Int32) property of HumanTrait")] 
	public class HumanTraitBoneCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="BoneCountOut_onGetValue")]
		public Variable BoneCount;

		/// <summary>
		/// Same read-on-demand pattern as MuscleCount; the bound method name in the attribute above
		/// must match this one.
		/// </summary>
		public void BoneCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = HumanTrait.BoneCount;
		}
	}

    /// <summary>
    /// Return BoneName (String[]) property of HumanTrait
    /// </summary>
	[VisualLogicBlock("BoneName", "UnityEngine/HumanTrait", ParentName = "HumanTrait Get")]
	[VisualLogicBlockDescriptionAttribute("Return BoneName (String[]) property of HumanTrait")] 
	public class HumanTraitBoneNameGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="BoneNameOut_onGetValue")]
		public Variable BoneName;

		/// <summary>
		/// Passes on the BoneName array as returned, unchanged and unchecked.
		/// </summary>
		public void BoneNameOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = HumanTrait.BoneName;
		}
	}

    /// <summary>
    /// Return RequiredBoneCount (Int32) property of HumanTrait
    /// </summary>
	[VisualLogicBlock("RequiredBoneCount", "UnityEngine/HumanTrait", ParentName = "HumanTrait Get")]
	[VisualLogicBlockDescriptionAttribute("Return RequiredBoneCount (Int32) property of HumanTrait")] 
	public class HumanTraitRequiredBoneCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="RequiredBoneCountOut_onGetValue")]
		public Variable RequiredBoneCount;

		/// <summary>
		/// Read-on-demand like the other static getters; no trigger is registered or fired by this
		/// block.
		/// </summary>
		public void RequiredBoneCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = HumanTrait.RequiredBoneCount;
		}
	}

	#endregion
	#region [Inherited] HumanTrait properties
    /// <summary>
    /// Return name (String) property of HumanTrait
    /// </summary>
	[VisualLogicBlock("name", "UnityEngine/HumanTrait", ParentName = "[Inherited] HumanTrait Get")]
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of HumanTrait")] 
	[Obsolete]
	public class HumanTraitnameGet : LogicBlock
	{
		/// <summary>
		/// Holds the object to read; unlike the outputs below, it carries no Parameter attribute.
		/// </summary>
		public Variable HumanTraitIn;
		[Parameter(VariableType.Output, typeof(string), Name="name" )]
		public Variable nameOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;

		/// <summary>
		/// Registers Exit and then Error; In fires Error by name and reaches the success path
		/// through the unnamed ActivateTrigger() call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast gives null both when the input is empty and when it holds some other
			// type, so either case takes the Error path instead of throwing.
			var humanTrait = HumanTraitIn.Value as UnityEngine.HumanTrait;
			var isNotNull = humanTrait != null;
			// The else-if test is always true after the first branch, so it acts as a plain else.
			if (isNotNull == false)
			{
				// The message is written before Error fires so that blocks on that path can read
				// it.
				errorMessage.Value = "HumanTrait is NULL";
				ActivateTrigger("Error");
				// Returning here leaves nameOut at its previous value and keeps the success
				// trigger from firing after an error.
				return;
			}
			else if (isNotNull)
			{
				// nameOut is set before ActivateTrigger so that blocks run from the success
				// trigger read the new name.
				nameOut.Value =	humanTrait.name;
				ActivateTrigger();
			}
		}
	}

    /// <summary>
    /// Sets name (String) property of HumanTrait
    /// </summary>
	[VisualLogicBlock("name", "UnityEngine/HumanTrait", ParentName = "[Inherited] HumanTrait Set")]
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of HumanTrait")] 
	[Obsolete]
	public class HumanTraitnameSet : LogicBlock
	{
		public Variable HumanTraitIn;
		/// <summary>
		/// In casts this value to string: an empty input sets a null name, while any non-string
		/// value throws InvalidCastException, which nothing here catches.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name="name" )]
		public Variable nameIn;
		/// <summary>
		/// Receives the same instance that was changed, so further blocks can chain on it.
		/// </summary>
		public Variable HumanTraitOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var humanTrait = HumanTraitIn.Value as UnityEngine.HumanTrait;
			var isNotNull = humanTrait != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "HumanTrait is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// Changes the object in place, so every holder of the same reference sees the new
				// name, not only HumanTraitOut.
				humanTrait.name = (string)nameIn.Value;
				HumanTraitOut.Value = humanTrait;
				ActivateTrigger();
			}
		}
	}

    /// <summary>
    /// Return hideFlags (HideFlags) property of HumanTrait
    /// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/HumanTrait", ParentName = "[Inherited] HumanTrait Get")]
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of HumanTrait")] 
	[Obsolete]
	public class HumanTraithideFlagsGet : LogicBlock
	{
		public Variable HumanTraitIn;
		/// <summary>
		/// The output is declared as HideFlags, and the enum value is written boxed into the
		/// Variable.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.HideFlags), Name="hideFlags" )]
		public Variable hideflagsOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var humanTrait = HumanTraitIn.Value as UnityEngine.HumanTrait;
			var isNotNull = humanTrait != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "HumanTrait is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// Set before the success trigger fires, so connected blocks read the current
				// flags.
				hideflagsOut.Value =	humanTrait.hideFlags;
				ActivateTrigger();
			}
		}
	}


    /// <summary>
    /// Sets hideFlags (HideFlags) property of HumanTrait
    /// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/HumanTrait", ParentName = "[Inherited] HumanTrait Set")]
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of HumanTrait")] 
	[Obsolete]
	public class HumanTraithideFlagsSet : LogicBlock
	{
		public Variable HumanTraitIn;
		/// <summary>
		/// In unboxes this with a HideFlags cast: an empty input throws NullReferenceException and
		/// a boxed value of an unrelated type throws InvalidCastException.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name="hideFlags" )]
		public Variable hideFlagsIn;
		public Variable HumanTraitOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var humanTrait = HumanTraitIn.Value as UnityEngine.HumanTrait;
			var isNotNull = humanTrait != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "HumanTrait is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// No range check is made, so any boxed HideFlags value, including combined flags,
				// is stored as given.
				humanTrait.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				HumanTraitOut.Value = humanTrait;
				ActivateTrigger();
			}
		}
	}
	#endregion
	#region HumanTrait methods

    /// <summary>
    /// HumanTrait.MuscleFromBone()
    /// 
    /// Input parameters:
    ///  - i (Int32)
    ///  - dofIndex (Int32)
    /// 
    /// Output parameters:
    ///  - i (Int32)
    ///  - dofIndex (Int32)
    ///  - result (Int32)
    /// </summary>
	[VisualLogicBlock("MuscleFromBone", "UnityEngine/HumanTrait", ParentName = "HumanTrait Do")]
	[VisualLogicBlockDescriptionAttribute("HumanTrait.MuscleFromBone()\r\n\r\nInput parameters:\r\n - i (Int32)\r\n - dofIndex (Int32)\r\n\r\nOutput parameters:\r\n - i (Int32)\r\n - dofIndex (Int32)\r\n - result (Int32)\r\n")] 
	public class HumanTraitMuscleFromBoneDo : LogicBlock
	{
		/// <summary>
		/// The Out variables exist only to repeat the inputs next to result, so a graph can read
		/// them without going back to the inputs.
		/// </summary>
		public Variable iIn;
		public Variable iOut;
		public Variable dofIndexIn;
		public Variable dofIndexOut;
		[Parameter(VariableType.Output, typeof(int), Name="result" )]
		public Variable result;

		/// <summary>
		/// Only Exit is registered; there is no Error trigger, so an exception from a cast or from
		/// MuscleFromBone leaves In without firing any trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The int casts unbox, so an empty input throws NullReferenceException and a boxed
			// long or float throws InvalidCastException; result is written before any trigger
			// fires.
			this.result.Value = UnityEngine.HumanTrait.MuscleFromBone((int)this.iIn.Value, (int)this.dofIndexIn.Value);

			// Copied after the call, so with i = 3 and dofIndex = 1 the block leaves iOut = 3 and
			// dofIndexOut = 1 alongside result.
			this.iOut.Value = this.iIn.Value;
			this.dofIndexOut.Value = this.dofIndexIn.Value;

			// Exit is fired before the custom triggers.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        /// <summary>
        /// Returning true opts this block into custom triggers, which In fires after Exit.
        /// </summary>
        public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


    /// <summary>
    /// HumanTrait.BoneFromMuscle()
    /// 
    /// Input parameters:
    ///  - i (Int32)
    /// 
    /// Output parameters:
    ///  - i (Int32)
    ///  - result (Int32)
    /// </summary>
	[VisualLogicBlock("BoneFromMuscle", "UnityEngine/HumanTrait", ParentName = "HumanTrait Do")]
	[VisualLogicBlockDescriptionAttribute("HumanTrait.BoneFromMuscle()\r\n\r\nInput parameters:\r\n - i (Int32)\r\n\r\nOutput parameters:\r\n - i (Int32)\r\n - result (Int32)\r\n")] 
	public class HumanTraitBoneFromMuscleDo : LogicBlock
	{
		public Variable iIn;
		public Variable iOut;
		[Parameter(VariableType.Output, typeof(int), Name="result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same unbox-call-echo order as MuscleFromBone, with a single index input.
			this.result.Value = UnityEngine.HumanTrait.BoneFromMuscle((int)this.iIn.Value);

			this.iOut.Value = this.iIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


    /// <summary>
    /// HumanTrait.RequiredBone()
    /// 
    /// Input parameters:
    ///  - i (Int32)
    /// 
    /// Output parameters:
    ///  - i (Int32)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("RequiredBone", "UnityEngine/HumanTrait", ParentName = "HumanTrait Do")]
	[VisualLogicBlockDescriptionAttribute("HumanTrait.RequiredBone()\r\n\r\nInput parameters:\r\n - i (Int32)\r\n\r\nOutput parameters:\r\n - i (Int32)\r\n - result (Boolean)\r\n")] 
	public class HumanTraitRequiredBoneDo : LogicBlock
	{
		public Variable iIn;
		public Variable iOut;
		[Parameter(VariableType.Output, typeof(bool), Name="result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Registers TRUE and FALSE in place of Exit, so the outcome of RequiredBone picks the
			// path.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			this.result.Value = UnityEngine.HumanTrait.RequiredBone((int)this.iIn.Value);

			this.iOut.Value = this.iIn.Value;

			// Reads back the boxed result: true takes the unnamed ActivateTrigger() call and false
			// fires FALSE by name; unlike the other method blocks, no custom triggers are fired.
			if ((bool)this.result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}


    /// <summary>
    /// HumanTrait.GetMuscleDefaultMin()
    /// 
    /// Input parameters:
    ///  - i (Int32)
    /// 
    /// Output parameters:
    ///  - i (Int32)
    ///  - result (Single)
    /// </summary>
	[VisualLogicBlock("GetMuscleDefaultMin", "UnityEngine/HumanTrait", ParentName = "HumanTrait Do")]
	[VisualLogicBlockDescriptionAttribute("HumanTrait.GetMuscleDefaultMin()\r\n\r\nInput parameters:\r\n - i (Int32)\r\n\r\nOutput parameters:\r\n - i (Int32)\r\n - result (Single)\r\n")] 
	public class HumanTraitGetMuscleDefaultMinDo : LogicBlock
	{
		public Variable iIn;
		public Variable iOut;
		/// <summary>
		/// Unlike BoneFromMuscle, result has no Parameter attribute, so no output type is declared
		/// for it here.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The float returned is stored boxed in result before Exit and the custom triggers
			// fire.
			this.result.Value = UnityEngine.HumanTrait.GetMuscleDefaultMin((int)this.iIn.Value);

			this.iOut.Value = this.iIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


    /// <summary>
    /// HumanTrait.GetMuscleDefaultMax()
    /// 
    /// Input parameters:
    ///  - i (Int32)
    /// 
    /// Output parameters:
    ///  - i (Int32)
    ///  - result (Single)
    /// </summary>
	[VisualLogicBlock("GetMuscleDefaultMax", "UnityEngine/HumanTrait", ParentName = "HumanTrait Do")]
	[VisualLogicBlockDescriptionAttribute("HumanTrait.GetMuscleDefaultMax()\r\n\r\nInput parameters:\r\n - i (Int32)\r\n\r\nOutput parameters:\r\n - i (Int32)\r\n - result (Single)\r\n")] 
	public class HumanTraitGetMuscleDefaultMaxDo : LogicBlock
	{
		public Variable iIn;
		public Variable iOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Mirrors GetMuscleDefaultMin; with the same i, the two blocks give the min and max of
			// one muscle.
			this.result.Value = UnityEngine.HumanTrait.GetMuscleDefaultMax((int)this.iIn.Value);

			this.iOut.Value = this.iIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion
	#region [Inherited] HumanTrait methods
    /// <summary>
    /// HumanTrait.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - HumanTrait Instance (HumanTrait)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/HumanTrait", ParentName = "[Inherited] HumanTrait Do")]
	[VisualLogicBlockDescriptionAttribute("HumanTrait.GetInstanceID()\r\n\r\nInput parameters:\r\n - HumanTrait Instance (HumanTrait)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")] 
	[Obsolete]
	public class HumanTraitGetInstanceIDDo : LogicBlock
	{
		public Variable HumanTraitIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name="result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var humanTrait = HumanTraitIn.Value as UnityEngine.HumanTrait;

			// A plain null check, with the same effect as the isNotNull test in the property
			// blocks.
			if (humanTrait == null)
			{
				// Its wording differs from the property blocks' message, so anything matching on
				// the text must allow for both.
				errorMessage.Value = "HumanTrait Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
				// result is written only on this path, so after an error it keeps whatever value
				// it held before.
				result.Value =	humanTrait.GetInstanceID();
				ActivateTrigger();
		}
	}
	#endregion

	#endregion
}
