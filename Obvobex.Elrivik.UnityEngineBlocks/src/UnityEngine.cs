/*
 * Exposes UnityEngine members as visual logic blocks: an obsolete block that reads an
 * OcclusionPortal's instance ID, blocks that compare two LocationServiceStatus or two LightShadows
 * values, and get/set pairs for several Light properties. Each block declares its pins as Variable
 * fields tagged with Parameter attributes, names its output triggers in OnInitializeDefaultData,
 * and does its work in the In method marked EntryTrigger. In reads the input Variables, writes the
 * output Variables, and then fires one trigger. When the object input fails its cast, In writes
 * errorMessage and fires "Error". Otherwise it fires the parameterless ActivateTrigger, and each
 * compare block fires "FALSE" on a mismatch.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


//---------------------------------------------------------------
//-           -[ UnityEngine Block Branch ]-

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// DESCRIPTION: Get the instanceID from the OcclusionPortal instance.


	//---------------------------------------------------------------
	//-           -[OcclusionPortal.GetInstanceID() Block ]-

	[VisualLogicBlockDescription("OcclusionPortal.GetInstanceID()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
	[Obsolete]
	public class OcclusionPortalGetInstanceIDDo : LogicBlock
	{
		/// <summary>
		/// Read with an `as` cast in In, so a value that is not an OcclusionPortal takes the same
		/// Error path as a null one.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.OcclusionPortal))]
		public Variable OcclusionPortalIn;

		/// <summary>
		/// Written only on the failure path, so after a successful run it keeps whatever it held
		/// before.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Written only when the cast succeeds; the Error path returns before touching it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Int32), Name = "result")]
		public Variable result;
		/// <summary>
		/// The names registered here must match the strings passed to ActivateTrigger; "Error" is
		/// fired by name, while the success path calls the parameterless overload.
		/// </summary>
		public override void  OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		/// <summary>
		/// Runs once per activation and fires one trigger: "Error" on a missing portal, otherwise
		/// the default trigger after result is set.
		/// </summary>
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void  In()
		{
		    OcclusionPortal occlusionPortal = this.OcclusionPortalIn.Value as OcclusionPortal;
		    // OcclusionPortal derives from UnityEngine.Object, so this is Unity's overloaded
		    // equality: a portal that has been destroyed also compares equal to null and takes the
		    // Error branch.
		    if(occlusionPortal == null)
			{
				// The message is written before the trigger fires, so anything running off "Error"
				// already sees it.
				errorMessage.Value = "OcclusionPortal Instance is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
            // The ID is stored before the trigger fires so that blocks downstream of the success
            // exit read the new value.
            result.Value = occlusionPortal.GetInstanceID ();
            base.ActivateTrigger ();
		}
	}

	//---------------------------------------------------------------
	//-           -[LocationServiceStatus Compare Block ]-

	[VisualLogicBlockDescription("Compares the two LocationServiceStatus enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/LocationServiceStatus", ParentName = "LocationServiceStatus Do")]
	public class LocationServiceStatusCompareDo : LogicBlock 
	{
		/// <summary>
		/// Both inputs are unboxed with direct casts in In rather than `as`, so there is no null
		/// check and no Error exit on this block.
		/// </summary>
		[Parameter(VariableType.Input, typeof(LocationServiceStatus))]
		public Variable lhs;
		[Parameter(VariableType.Input, typeof(LocationServiceStatus))]
		public Variable rhs;
		/// <summary>
		/// Holds the comparison outcome; it is written on every run before either trigger fires.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
		public Variable result;
		/// <summary>
		/// Both exits are registered, but In fires "FALSE" by name only on a mismatch; the match
		/// path uses the parameterless ActivateTrigger instead of naming "TRUE".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}
		/// <summary>
		/// For example, lhs = Running and rhs = Running gives result true and the default trigger;
		/// Running against Stopped gives false and fires "FALSE".
		/// </summary>
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// Unboxing a null Value into the enum throws NullReferenceException, and a value boxed
			// as an unrelated type throws InvalidCastException, so neither reaches the FALSE exit.
			result.Value = ( ((LocationServiceStatus )this.lhs.Value) == ((LocationServiceStatus )this.rhs.Value) );
			// The branch reads the outcome back from the output Variable instead of keeping a
			// local copy, so it depends on Value returning the bool just stored.
			if((bool )this.result.Value)
			{
				base.ActivateTrigger();
			}
			else
			{
				// Only mismatches name this trigger explicitly.
				base.ActivateTrigger("FALSE");
			}
		}
	}

	//---------------------------------------------------------------
	//-           -[LightShadows Compare Block ]-

	[VisualLogicBlockDescription("Compares the two LightShadows enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/LightShadows", ParentName = "LightShadows Do")]
	public class LightShadowsCompareDo : LogicBlock 
	{
		/// <summary>
		/// Same pin layout and same unboxing rules as the LocationServiceStatus compare block.
		/// </summary>
		[Parameter(VariableType.Input, typeof(LightShadows))]
		public Variable lhs;
		[Parameter(VariableType.Input, typeof(LightShadows))]
		public Variable rhs;
		[Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
		public Variable result;
		/// <summary>
		/// As with LocationServiceStatusCompareDo, "TRUE" is registered but In names only "FALSE".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}
		/// <summary>
		/// For example, Hard against Soft stores false and fires "FALSE"; Soft against Soft stores
		/// true and fires the default trigger.
		/// </summary>
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// A null input throws here, before result is written.
			result.Value = ( ((LightShadows )this.lhs.Value) == ((LightShadows )this.rhs.Value) );
			if((bool )this.result.Value)
			{
				base.ActivateTrigger();
			}
			else
			{
				base.ActivateTrigger("FALSE");
			}
		}
	}

	/// DESCRIPTION: Return type (LightType) property of Light
	//---------------------------------------------------------------
	//-           -[Light.type Get Block ]-

	[VisualLogicBlockDescription("Return type (LightType) property of Light")]
	[VisualLogicBlock("type", "UnityEngine/Light", ParentName = "Light Get")]
	public class LighttypeGet : LogicBlock 
	{
		/// <summary>
		/// Shared shape of every Light block below: the input is cast with `as`, so a missing,
		/// destroyed or wrongly typed object all end on "Error" with the message "Light is NULL".
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// LightType is an enum, so the value stored here is a boxed copy.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.LightType))]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The Error exit is fired by name, and the success path uses the parameterless trigger, as
		/// in the other blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		/// <summary>
		/// Exactly one trigger fires per call: "Error" with an early return, or the default trigger
		/// after the output is written.
		/// </summary>
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// `as` yields null instead of throwing when the Variable holds something other than a
			// Light.
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			// When the reference is non-null, `result` is true, so the else-if branch is
			// always taken and the block always ends with exactly one trigger.
			bool result = (lightInLightRef != null);
			// Unity's overloaded equality also counts a destroyed Light as null here.
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else if(result)
			{
				// The property is read only after the null check, so a missing Light never reaches
				// this line.
				typeOut.Value = lightInLightRef.type;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Sets type (LightType) property of Light
	//---------------------------------------------------------------
	//-           -[Light.type Set Block ]-

	[VisualLogicBlockDescription("Sets type (LightType) property of Light")]
	[VisualLogicBlock("type", "UnityEngine/Light", ParentName = "Light Set")]
	public class LighttypeSet : LogicBlock 
	{
		/// <summary>
		/// Both the object and the new value are inputs; only the object is checked before use.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.LightType))]
		public Variable typeIn;
		/// <summary>
		/// Receives the same Light reference that came in, so a chain of Set blocks can pass one
		/// light along.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Light))]
		public Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		/// <summary>
		/// The property is assigned before LightOut is written and the trigger fires, so downstream
		/// blocks see the light already changed.
		/// </summary>
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else
			if(result)
			{
				// The direct cast unboxes typeIn; a null value throws NullReferenceException here
				// after the Light check has passed.
				lightInLightRef.type = (UnityEngine.LightType)this.typeIn.Value;
				// This is the same object as LightIn, not a clone; the change made above is
				// visible through both Variables.
				LightOut.Value = lightInLightRef;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Return color (Color) property of Light
	//---------------------------------------------------------------
	//-           -[Light.color Get Block ]-

	[VisualLogicBlockDescription("Return color (Color) property of Light")]
	[VisualLogicBlock("color", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightcolorGet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// The Name "color" is the pin label; the field name differs.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Color), Name = "color")]
		public Variable colorOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		/// <summary>
		/// Follows the same read-after-null-check order as the type getter.
		/// </summary>
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else if(result)
			{
				// Color is a struct, so storing it boxes a copy; editing the output later does not
				// alter the light's color.
				colorOut.Value = lightInLightRef.color;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Sets color (Color) property of Light
	//---------------------------------------------------------------
	//-           -[Light.color Set Block ]-

	[VisualLogicBlockDescription("Sets color (Color) property of Light")]
	[VisualLogicBlock("color", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightcolorSet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Must hold a boxed Color; the cast in In unboxes it without a type check.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Color), Name = "color")]
		public Variable colorIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light))]
		public Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// Same guard as every Light block: the setter below runs only for a live Light.
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else
			if(result)
			{
				// Unboxing requires a boxed Color exactly, so a null or other value in colorIn
				// throws after the Light has passed its check.
				lightInLightRef.color = (UnityEngine.Color)this.colorIn.Value;
				// Passes the same Light on rather than a copy.
				LightOut.Value = lightInLightRef;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Return intensity (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.intensity Get Block ]-

	[VisualLogicBlockDescription("Return intensity (Single) property of Light")]
	[VisualLogicBlock("intensity", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightintensityGet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Declared as System.Single; the getter stores the float returned by intensity.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Single))]
		public Variable intensityOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// Same cast-then-check pattern; a non-Light value ends on Error.
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else if(result)
			{
				// The float is boxed into the output Variable.
				intensityOut.Value = lightInLightRef.intensity;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Sets intensity (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.intensity Set Block ]-

	[VisualLogicBlockDescription("Sets intensity (Single) property of Light")]
	[VisualLogicBlock("intensity", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightintensitySet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Must contain a boxed float: unboxing to System.Single does not convert, so a boxed
		/// double 1.0 or int 2 throws InvalidCastException.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Single))]
		public Variable intensityIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light))]
		public Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else
			if(result)
			{
				// The unboxing cast happens before the assignment, so a value of the wrong type
				// throws and leaves intensity unchanged.
				lightInLightRef.intensity = (System.Single)this.intensityIn.Value;
				// LightOut is written only after the assignment succeeds.
				LightOut.Value = lightInLightRef;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Return shadows (LightShadows) property of Light
	//---------------------------------------------------------------
	//-           -[Light.shadows Get Block ]-

	[VisualLogicBlockDescription("Return shadows (LightShadows) property of Light")]
	[VisualLogicBlock("shadows", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightshadowsGet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// LightShadows is an enum, so the same values compared by LightShadowsCompareDo can be
		/// taken from this pin.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.LightShadows))]
		public Variable shadowsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// A destroyed or missing Light takes the Error branch before the property is read.
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else if(result)
			{
				// The enum value is boxed into shadowsOut before the default trigger fires.
				shadowsOut.Value = lightInLightRef.shadows;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Sets shadows (LightShadows) property of Light
	//---------------------------------------------------------------
	//-           -[Light.shadows Set Block ]-

	[VisualLogicBlockDescription("Sets shadows (LightShadows) property of Light")]
	[VisualLogicBlock("shadows", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightshadowsSet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Unboxed directly in In; a null value throws instead of reaching Error.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.LightShadows))]
		public Variable shadowsIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light))]
		public Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else
			if(result)
			{
				// The cast happens before the write, so a bad input throws before any change is
				// made.
				lightInLightRef.shadows = (UnityEngine.LightShadows)this.shadowsIn.Value;
				LightOut.Value = lightInLightRef;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Return shadowStrength (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.shadowStrength Get Block ]-

	[VisualLogicBlockDescription("Return shadowStrength (Single) property of Light")]
	[VisualLogicBlock("shadowStrength", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightshadowStrengthGet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Float output for shadowStrength.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Single))]
		public Variable shadowstrengthOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// Same guard as the other getters: no property read on a null or destroyed Light.
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else if(result)
			{
				// The read happens only after the null check has passed.
				shadowstrengthOut.Value = lightInLightRef.shadowStrength;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Sets shadowStrength (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.shadowStrength Set Block ]-

	[VisualLogicBlockDescription("Sets shadowStrength (Single) property of Light")]
	[VisualLogicBlock("shadowStrength", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightshadowStrengthSet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Must be a boxed float; a boxed double or int throws on the unboxing cast.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Single))]
		public Variable shadowStrengthIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light))]
		public Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else
			if(result)
			{
				// The value is unboxed before the assignment, so a bad input leaves shadowStrength
				// unchanged.
				lightInLightRef.shadowStrength = (System.Single)this.shadowStrengthIn.Value;
				// Passes the same Light reference on.
				LightOut.Value = lightInLightRef;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Return shadowBias (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.shadowBias Get Block ]-

	[VisualLogicBlockDescription("Return shadowBias (Single) property of Light")]
	[VisualLogicBlock("shadowBias", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightshadowBiasGet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Float output for shadowBias.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Single))]
		public Variable shadowbiasOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// A non-Light value in LightIn gives null here and takes the Error path.
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else if(result)
			{
				// Boxed float copy; later changes to the light do not update this output.
				shadowbiasOut.Value = lightInLightRef.shadowBias;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Sets shadowBias (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.shadowBias Set Block ]-

	[VisualLogicBlockDescription("Sets shadowBias (Single) property of Light")]
	[VisualLogicBlock("shadowBias", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightshadowBiasSet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Must be a boxed float; the cast in In does no numeric conversion.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Single))]
		public Variable shadowBiasIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light))]
		public Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else
			if(result)
			{
				// The assignment happens before LightOut and the trigger, matching every Set
				// block.
				lightInLightRef.shadowBias = (System.Single)this.shadowBiasIn.Value;
				LightOut.Value = lightInLightRef;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Return shadowSoftness (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.shadowSoftness Get Block ]-

	[VisualLogicBlockDescription("Return shadowSoftness (Single) property of Light")]
	[VisualLogicBlock("shadowSoftness", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightshadowSoftnessGet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Float output for shadowSoftness.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Single))]
		public Variable shadowsoftnessOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// Same `as` cast and Unity null check as the other Light getters.
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else if(result)
			{
				// The read happens only after the null check has passed.
				shadowsoftnessOut.Value = lightInLightRef.shadowSoftness;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Sets shadowSoftness (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.shadowSoftness Set Block ]-

	[VisualLogicBlockDescription("Sets shadowSoftness (Single) property of Light")]
	[VisualLogicBlock("shadowSoftness", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightshadowSoftnessSet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Must be a boxed float, or the unboxing cast throws.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Single))]
		public Variable shadowSoftnessIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light))]
		public Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else
			if(result)
			{
				// A null or wrongly typed input throws here after the Light check has passed.
				lightInLightRef.shadowSoftness = (System.Single)this.shadowSoftnessIn.Value;
				LightOut.Value = lightInLightRef;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Return shadowSoftnessFade (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.shadowSoftnessFade Get Block ]-

	[VisualLogicBlockDescription("Return shadowSoftnessFade (Single) property of Light")]
	[VisualLogicBlock("shadowSoftnessFade", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightshadowSoftnessFadeGet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Float output for shadowSoftnessFade.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Single))]
		public Variable shadowsoftnessfadeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// A destroyed Light compares equal to null through Unity's operator and takes the
			// Error branch.
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else if(result)
			{
				// The value is stored before the default trigger fires.
				shadowsoftnessfadeOut.Value = lightInLightRef.shadowSoftnessFade;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Sets shadowSoftnessFade (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.shadowSoftnessFade Set Block ]-

	[VisualLogicBlockDescription("Sets shadowSoftnessFade (Single) property of Light")]
	[VisualLogicBlock("shadowSoftnessFade", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightshadowSoftnessFadeSet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Must be a boxed float; a boxed int throws on the unboxing cast.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Single))]
		public Variable shadowSoftnessFadeIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light))]
		public Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else
			if(result)
			{
				// The cast is done before the write, so a failed cast changes nothing.
				lightInLightRef.shadowSoftnessFade = (System.Single)this.shadowSoftnessFadeIn.Value;
				// The same Light object is passed on for chaining.
				LightOut.Value = lightInLightRef;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Return range (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.range Get Block ]-

	[VisualLogicBlockDescription("Return range (Single) property of Light")]
	[VisualLogicBlock("range", "UnityEngine/Light", ParentName = "Light Get")]
	public class LightrangeGet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Float output for range.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Single))]
		public Variable rangeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			// A non-Light value becomes null here and takes the Error path.
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else if(result)
			{
				// The read happens only after the null check has passed.
				rangeOut.Value = lightInLightRef.range;
				base.ActivateTrigger();
			}
		}
	}

	/// DESCRIPTION: Sets range (Single) property of Light
	//---------------------------------------------------------------
	//-           -[Light.range Set Block ]-

	[VisualLogicBlockDescription("Sets range (Single) property of Light")]
	[VisualLogicBlock("range", "UnityEngine/Light", ParentName = "Light Set")]
	public class LightrangeSet : LogicBlock 
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Light))]
		public Variable LightIn;
		/// <summary>
		/// Must be a boxed float; a boxed double such as 10.0 throws InvalidCastException in In.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Single))]
		public Variable rangeIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light))]
		public Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		/// <summary>
		/// RUNTIME
		/// </summary>
		public void In()
		{
			UnityEngine.Light lightInLightRef = LightIn.Value as UnityEngine.Light;
			bool result = (lightInLightRef != null);
			if(!result)
			{
				errorMessage.Value = "Light is NULL";
			    base.ActivateTrigger ("Error");
			    return;
			}
			else
			if(result)
			{
				// Unboxing then assignment: a bad value throws before range is touched, and a good
				// one is applied before the trigger.
				lightInLightRef.range = (System.Single)this.rangeIn.Value;
				// Downstream blocks receive the same, already updated Light.
				LightOut.Value = lightInLightRef;
				base.ActivateTrigger();
			}
		}
	}
}
