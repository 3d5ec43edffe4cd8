/*
 * Exposes the inTangent, outTangent and tangentMode fields of the UnityEngine.Keyframe struct as
 * Get and Set blocks, plus two constructor blocks that build a Keyframe from two or four floats.
 * Get and Set blocks unbox the Keyframe from KeyframeIn, read or change one field on the local
 * copy, publish the result, then fire the default trigger and the custom triggers. Set blocks must
 * republish through KeyframeOut because Keyframe is a value type. The constructor blocks wrap the
 * whole build in try/catch and route any failure to an Error trigger with a fixed message. On
 * success they echo their inputs to matching outputs.
 */
using System;
using UnityEngine;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  	[VisualLogicBlock("inTangent","UnityEngine/Keyframe",ParentName="Keyframe Get")]
	[VisualLogicBlockDescription("Return inTangent (Single) property of Keyframe")]
	public class KeyframeinTangentGet:LogicBlock
	{
		public Variable KeyframeIn;
		public Variable intangentOut;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Unboxing cast: a null or non-Keyframe input throws before intangentOut is written.
			Keyframe keyframe=(Keyframe)KeyframeIn.Value;
			intangentOut.Value=keyframe.inTangent;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("inTangent","UnityEngine/Keyframe",ParentName="Keyframe Set")]
	[VisualLogicBlockDescription("Sets inTangent (Single) property of Keyframe")]
	public class KeyframeinTangentSet:LogicBlock
	{
		public Variable KeyframeIn;
		public Variable inTangentIn;
		public Variable KeyframeOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Keyframe keyframe=(Keyframe)KeyframeIn.Value;
			// inTangentIn must hold exactly a boxed Single; any other boxed numeric type throws
			// InvalidCastException.
			keyframe.inTangent=(System.Single)inTangentIn.Value;
			// Republishes the modified copy; the value held by KeyframeIn keeps its old inTangent.
			KeyframeOut.Value=keyframe;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("outTangent","UnityEngine/Keyframe",ParentName="Keyframe Get")]
	[VisualLogicBlockDescription("Return outTangent (Single) property of Keyframe")]
	public class KeyframeoutTangentGet:LogicBlock
	{
		public Variable KeyframeIn;
		public Variable outtangentOut;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Keyframe keyframe=(Keyframe)KeyframeIn.Value;
			outtangentOut.Value=keyframe.outTangent;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("outTangent","UnityEngine/Keyframe",ParentName="Keyframe Set")]
	[VisualLogicBlockDescription("Sets outTangent (Single) property of Keyframe")]
	public class KeyframeoutTangentSet:LogicBlock
	{
		public Variable KeyframeIn;
		public Variable outTangentIn;
		public Variable KeyframeOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Keyframe keyframe=(Keyframe)KeyframeIn.Value;
			// Edits only the local copy; the write to KeyframeOut on the next line is what carries
			// the new outTangent forward.
			keyframe.outTangent=(System.Single)outTangentIn.Value;
			KeyframeOut.Value=keyframe;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("tangentMode","UnityEngine/Keyframe",ParentName="Keyframe Get")]
	[VisualLogicBlockDescription("Return tangentMode (Int32) property of Keyframe")]
	public class KeyframetangentModeGet:LogicBlock
	{
		public Variable KeyframeIn;
		public Variable tangentmodeOut;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Keyframe keyframe=(Keyframe)KeyframeIn.Value;
			tangentmodeOut.Value=keyframe.tangentMode;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

  	[VisualLogicBlock("tangentMode","UnityEngine/Keyframe",ParentName="Keyframe Set")]
	[VisualLogicBlockDescription("Sets tangentMode (Int32) property of Keyframe")]
	public class KeyframetangentModeSet:LogicBlock
	{
		public Variable KeyframeIn;
		public Variable tangentModeIn;
		public Variable KeyframeOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Keyframe keyframe=(Keyframe)KeyframeIn.Value;
			// tangentModeIn must hold a boxed Int32; a boxed float or long throws
			// InvalidCastException.
			keyframe.tangentMode=(System.Int32)tangentModeIn.Value;
			KeyframeOut.Value=keyframe;
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

    /// <summary>
    /// Two-float constructor block; time and value are its only inputs.
    /// </summary>
    [VisualLogicBlockAttribute("Instance", "UnityEngine/Keyframe", ParentName = "Keyframe Create")]
    [VisualLogicBlockDescription
    (
        @"Keyframe Constructor

Input parameters:
 - time (Single)
 - value (Single)

Output parameters:
 - time (Single)
 - value (Single)
 - result (Instance of Keyframe)
 - errorMessage (String)
"
    )]
    public class KeyframeConstructor : LogicBlock
    {
        [Parameter(VariableType.Income, typeof(float), Name = "time")]
        public Variable timeIn;

        [Parameter(VariableType.Outcome, typeof(float), Name = "time")]
        public Variable timeOut;

        /// <summary>
        /// valueIn and valueOut carry no Parameter attribute, unlike the time pair.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;


        /// <summary>
        /// Stays unchanged when construction fails, since it is assigned only after both casts and
        /// the constructor succeed.
        /// </summary>
        public Variable result;

        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The catch takes any exception from the casts, the constructor or the ActivateTrigger
            // call. A failure raised after the default trigger has fired therefore also fires
            // Error.
            try
            {
                // Each argument is unboxed to float. For example, timeIn holding 1.5f and valueIn
                // holding 2f builds a Keyframe at time 1.5 with value 2, while a boxed double 1.5
                // throws and goes to the catch.
                result.Value = new UnityEngine.Keyframe((float)timeIn.Value, (float)valueIn.Value);
                // Echoes the original boxed objects rather than the converted floats, so the
                // outputs carry exactly what came in.
                timeOut.Value = timeIn.Value;
                valueOut.Value = valueIn.Value;
                ActivateTrigger();
            }
            catch
            {
                // The message is fixed and carries none of the caught exception's details.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }

 	/// <summary>
 	/// Four-float variant that shares the Instance name and Keyframe Create parent with
 	/// KeyframeConstructor; it also takes inTangent and outTangent.
 	/// </summary>
 	[VisualLogicBlock("Instance","UnityEngine/Keyframe",ParentName="Keyframe Create")]
	[VisualLogicBlockDescription
	(
		@"Keyframe Constructor

Input parameters:
 - time (Single)
 - value (Single)
 - inTangent (Single)
 - outTangent (Single)

Output parameters:
 - time (Single)
 - value (Single)
 - inTangent (Single)
 - outTangent (Single)
 - result (Instance of Keyframe)
 - errorMessage (String)
"
	)]
	 public class KeyframeConstructor1:LogicBlock
	{
		[Parameter(VariableType.Income, typeof(float), Name="time")]
		public Variable timeIn;

		[Parameter(VariableType.Outcome, typeof(float), Name="time")]
		public Variable timeOut;

		public Variable valueIn;
		public Variable valueOut;
		public Variable inTangentIn;
		public Variable inTangentOut;
		public Variable outTangentIn;
		public Variable outTangentOut;


		public Variable result;

		[Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			try
			{
				// Arguments are unboxed left to right, so the first input that is null or not a
				// boxed float aborts the build before later ones are read, and result is left
				// untouched.
				result.Value=new UnityEngine.Keyframe((float)timeIn.Value,(float)valueIn.Value,(float)inTangentIn.Value,(float)outTangentIn.Value);
				timeOut.Value=timeIn.Value;
				valueOut.Value=valueIn.Value;
				// The tangent inputs are echoed only after result is set, in the same way as time
				// and value.
				inTangentOut.Value=inTangentIn.Value;
				outTangentOut.Value=outTangentIn.Value;
				ActivateTrigger();
			}catch
			{
				// Any failure in this block gives the same message, so it does not tell which
				// input was bad.
				errorMessage.Value="Object creation error!";
				ActivateTrigger("Error");
			}
		}
  }
}
