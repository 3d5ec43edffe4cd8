/*
 * Exposes single properties of a Unity AnimationState as separate visual logic blocks, grouped
 * under the parent names "AnimationState Get" and "AnimationState Set". Each block's In entry
 * method reads the state from AnimationStateIn. If there is no state, it writes errorMessage and
 * fires "Error". Otherwise a getter copies one property into its output variable, while a setter
 * writes its input into the live state and passes that same object on through AnimationStateOut,
 * so setters can be chained. Every block registers "Exit" and "Error" in OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Getters
	#region weight Get
	/// <summary>
	/// The getter for weight sets the pattern that the other getters below repeat: one input slot,
	/// one value output, an error message, and the same two triggers, with only the property read
	/// changing.
	/// </summary>
	[VisualLogicBlock("weight", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return weight (Single) property of AnimationState")]
	public class AnimationStateweightGet : LogicBlock 
	{
		/// <summary>
		/// The block expects an AnimationState object here; null or a value of any other type sends
		/// In down the error path.
		/// </summary>
		public Variable AnimationStateIn;
		/// <summary>
		/// Gets the weight as it was when In ran. Because the value is a float, later changes to
		/// the state do not update it.
		/// </summary>
		public Variable weightOut;
		/// <summary>
		/// In writes this only on the error path and never clears it after a successful read, so an
		/// old message can outlive the failure that set it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Declares both output triggers. In fires "Error" by name and otherwise calls
		/// ActivateTrigger with no name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		/// <summary>
		/// Runs once per firing of the block's entry trigger and calls ActivateTrigger once on
		/// either path.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as-cast gives null instead of throwing when the stored value is not an
			// AnimationState, so a wrong-typed input produces the same "AnimationState is NULL"
			// message as an empty one.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				// Returning here means the read below never runs after "Error" has fired.
				return;
			}
            if (animationState != null)
			{
				// The float is stored boxed in the output variable, so consumers receive a copy of
				// the number, not a link to the state.
				this.weightOut.Value = animationState.weight;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region wrapMode Get
	/// <summary>
	/// Reads the state's WrapMode enum value. Other than the output field name, this block is built
	/// the same way as the weight getter.
	/// </summary>
	[VisualLogicBlock("wrapMode", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return wrapMode (WrapMode) property of AnimationState")]
	public class AnimationStatewrapModeGet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable wrapmodeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// A non-AnimationState value also lands in the null branch below.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// The output holds a WrapMode enum value, not a plain number.
				this.wrapmodeOut.Value = animationState.wrapMode;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region time Get
	/// <summary>
	/// Unlike most getters here, this one marks its output with a Parameter attribute that declares
	/// it as a float named "time"; the name getter does the same for a string.
	/// </summary>
	[VisualLogicBlock("time", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return time (Single) property of AnimationState")]
	public class AnimationStatetimeGet : LogicBlock 
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.Output, typeof(float), Name = "time")]
		public Variable timeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// A wrong-typed input is reported with the same null message.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// Unity gives this as the playback position in seconds. For example, time 1.5 on a
				// 3-second clip corresponds to normalizedTime 0.5.
				this.timeOut.Value = animationState.time;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region normalizedTime Get
	/// <summary>
	/// Reads the playback position as a fraction of clip length instead of seconds.
	/// </summary>
	[VisualLogicBlock("normalizedTime", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return normalizedTime (Single) property of AnimationState")]
	public class AnimationStatenormalizedTimeGet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable normalizedtimeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the other getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// For example, 0.25 on a 4-second clip means one second has played.
				this.normalizedtimeOut.Value = animationState.normalizedTime;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region speed Get
	/// <summary>
	/// Reads the playback rate multiplier that the speed setter below writes.
	/// </summary>
	[VisualLogicBlock("speed", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return speed (Single) property of AnimationState")]
	public class AnimationStatespeedGet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable speedOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the other getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// Unity treats 1 as normal speed, 2 as twice as fast, and negative values as
				// playing backwards.
				this.speedOut.Value = animationState.speed;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region normalizedspeed Get
	/// <summary>
	/// Reads the playback rate expressed in the normalized-time scale rather than seconds.
	/// </summary>
	[VisualLogicBlock("normalizedSpeed", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return normalizedSpeed (Single) property of AnimationState")]
	public class AnimationStatenormalizedSpeedGet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable normalizedspeedOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the other getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// Stored as a boxed float, like the other Single outputs.
				this.normalizedspeedOut.Value = animationState.normalizedSpeed;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region length Get
	/// <summary>
	/// Reads the clip's duration in seconds; Unity's AnimationState.length has no setter.
	/// </summary>
	[VisualLogicBlock("length", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return length (Single) property of AnimationState")]
	public class AnimationStatelengthGet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable lengthOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the other getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// This value is the divisor that turns time into normalizedTime; for example,
				// length 4 with time 2 gives 0.5.
				this.lengthOut.Value = animationState.length;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region layer Get
	/// <summary>
	/// Reads the Int32 layer number that the layer setter below writes.
	/// </summary>
	[VisualLogicBlock("layer", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return layer (Int32) property of AnimationState")]
	public class AnimationStatelayerGet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable layerOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the other getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// Stored as a boxed int.
				this.layerOut.Value = animationState.layer;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region clip Get
	/// <summary>
	/// Unlike the value getters, this outputs a reference to an AnimationClip object rather than a
	/// copied value.
	/// </summary>
	[VisualLogicBlock("clip", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return clip (AnimationClip) property of AnimationState")]
	public class AnimationStateclipGet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable clipOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the other getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// Because AnimationClip is a class, anything done later to the clip through
				// clipOut affects the clip the state plays.
				this.clipOut.Value = animationState.clip;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region name Get
	/// <summary>
	/// Reads the state's name string and declares a typed string output, like the time getter does
	/// for float.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return name (String) property of AnimationState")]
	public class AnimationStatenameGet : LogicBlock 
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the other getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// Strings are immutable, so the output cannot be used to rename the state; the
				// name setter below does that.
				this.nameOut.Value = animationState.name;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region blendMode Get
	/// <summary>
	/// Reads the AnimationBlendMode enum value of the state.
	/// </summary>
	[VisualLogicBlock("blendMode", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return blendMode (AnimationBlendMode) property of AnimationState")]
	public class AnimationStateblendModeGet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable blendmodeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the other getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// The output holds an AnimationBlendMode enum value, not a plain number.
				this.blendmodeOut.Value = animationState.blendMode;
				this.ActivateTrigger();
			}

		}
	}
	#endregion


	#endregion
	#region Setters
	#region weight Set
	/// <summary>
	/// The setter for weight sets the pattern the other setters follow: the same null check as the
	/// getters, then one write into the live state, then the same state object is passed on.
	/// </summary>
	[VisualLogicBlock("weight", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets weight (Single) property of AnimationState")]
	public class AnimationStateweightSet : LogicBlock 
	{
		/// <summary>
		/// The state to modify; it is changed in place, not copied.
		/// </summary>
		public Variable AnimationStateIn;
		/// <summary>
		/// The new weight; it is cast to Single when In runs.
		/// </summary>
		public Variable weightIn;
		/// <summary>
		/// Receives the same reference as AnimationStateIn so a following setter block can continue
		/// from it.
		/// </summary>
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// A null or wrong-typed state is rejected before the input value is read, so a bad
			// weightIn is never cast in that case.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// The cast is evaluated before the assignment. If it throws, In leaves by
				// exception with the state unchanged, AnimationStateOut untouched and no trigger
				// fired.
				animationState.weight = ((Single)weightIn.Value);
				// AnimationState is a class, so this is the object just modified; both the
				// upstream holder and downstream blocks see the new weight.
				this.AnimationStateOut.Value = animationState;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region wrapMode Set
	[VisualLogicBlock("wrapMode", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets wrapMode (WrapMode) property of AnimationState")]
	public class AnimationStatewrapModeSet : LogicBlock 
	{
		/// <summary>
		/// The state to modify in place.
		/// </summary>
		public Variable AnimationStateIn;
		public Variable wrapModeIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the getters; nothing is written to the state on
			// that path.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// The input must hold a value that casts to WrapMode; the state is only changed
				// once the cast succeeds.
				animationState.wrapMode = ((WrapMode)wrapModeIn.Value); 
				// Passes on the same modified object, as the weight setter does.
				this.AnimationStateOut.Value = animationState;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region time Set
	[VisualLogicBlock("time", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets time (Single) property of AnimationState")]
	public class AnimationStatetimeSet : LogicBlock 
	{
		public Variable AnimationStateIn;
		/// <summary>
		/// Typed as a float input named "time", matching the time getter's output declaration.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name = "time")]
		public Variable timeIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// Moves the playback position in seconds, which changes normalizedTime too; for
				// example, time 1 on a 4-second clip makes normalizedTime 0.25.
				animationState.time = ((float)timeIn.Value); 
				this.AnimationStateOut.Value = animationState;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region normalizedTime Set
	/// <summary>
	/// Sets the position as a fraction of clip length instead of seconds.
	/// </summary>
	[VisualLogicBlock("normalizedTime", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets normalizedTime (Single) property of AnimationState")]
	public class AnimationStatenormalizedTimeSet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable normalizedTimeIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// This is the inverse of the time setter: for example, 0.5 on a 6-second clip
				// places playback at 3 seconds.
				animationState.normalizedTime = ((float)normalizedTimeIn.Value); 
				this.AnimationStateOut.Value = animationState;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region speed Set
	/// <summary>
	/// Sets the playback rate multiplier.
	/// </summary>
	[VisualLogicBlock("speed", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets speed (Single) property of AnimationState")]
	public class AnimationStatespeedSet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable speedIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// A negative value makes Unity play backwards, and 0 holds the current frame.
				animationState.speed = ((Single)speedIn.Value);
				this.AnimationStateOut.Value = animationState;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region normalizedSpeed Set
	/// <summary>
	/// Sets the playback rate on the normalized-time scale.
	/// </summary>
	[VisualLogicBlock("normalizedSpeed", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets normalizedSpeed (Single) property of AnimationState")]
	public class AnimationStatenormalizedSpeedSet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable normalizedSpeedIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// The input is cast to float before the state is touched, as in the other setters.
				animationState.normalizedSpeed = ((float)normalizedSpeedIn.Value); 
				this.AnimationStateOut.Value = animationState;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region layer Set
	/// <summary>
	/// Sets the Int32 layer of the state.
	/// </summary>
	[VisualLogicBlock("layer", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets layer (Int32) property of AnimationState")]
	public class AnimationStatelayerSet : LogicBlock 
	{
		public Variable AnimationStateIn;
		public Variable layerIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// The int cast runs before the write, so a failed cast leaves the layer unchanged.
				animationState.layer = ((int)layerIn.Value);
				this.AnimationStateOut.Value = animationState;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	#region name Set
	/// <summary>
	/// Renames the state; its input is declared as a typed string parameter named "name".
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets name (String) property of AnimationState")]
	public class AnimationStatenameSet : LogicBlock 
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
			// Same null and wrong-type handling as the getters.
			var animationState = AnimationStateIn.Value as AnimationState;
            if (animationState == null)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            if (animationState != null)
			{
				// If nameIn holds null, the string cast yields null and that null is what gets
				// assigned as the name.
				animationState.name = ((string)nameIn.Value);
				// Passes the renamed state on, so later blocks see it under its new name.
				this.AnimationStateOut.Value = animationState;
				this.ActivateTrigger();
			}

		}
	}
	#endregion

	
	#endregion
}
