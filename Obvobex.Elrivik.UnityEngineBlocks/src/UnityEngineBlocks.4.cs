/*
 * Wraps members of Unity's ProceduralMaterial as visual logic blocks. One block assigns hideFlags
 * and one calls the static StopRebuilds. The rest each forward a single instance call: property
 * descriptions, a has-property test, Get/Set pairs for boolean, float, vector, color and enum
 * inputs, and a texture getter. Every block has the same shape: OnInitializeDefaultData registers
 * named output triggers, and the entry method In reads the material and arguments from Variable
 * fields, makes the Unity call, writes results and echoed inputs into output Variables, then fires
 * a trigger. Most blocks test the material with an as-cast and fire Error with a message on
 * failure, while the has-property and get-boolean blocks cast directly.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// CLASS NAME:  ProceduralMaterialhideFlagsSet
	// FabBlockSet for property hideFlags (HideFlags)
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of ProceduralMaterial")]
	public class ProceduralMaterialhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Input slot for the material to change. It may hold any object, and In accepts it only if
		/// it is a ProceduralMaterial.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		/// <summary>
		/// New flag value. In unboxes it straight to HideFlags, so a null here throws
		/// NullReferenceException at that cast, after the material check has already passed.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(HideFlags), Name = "hideFlags")]		
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
		
		/// <summary>
		/// Receives the same material reference that was just modified, not a copy of it.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialOut;
		/// <summary>
		/// Written only when the material input fails the type test in In.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		/// <summary>
		/// Registers the two named outputs. In fires Error by name and makes an unnamed
		/// ActivateTrigger call for success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// INPUT TRIGGER OBJECTMODIFY
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			// The initial true is overwritten by the null test below before it is read, so exactly
			// one of the two following branches runs.
			bool isValid = true;

			// The as-cast yields null both for an empty input and for an object of another type,
			// such as a plain Material, so both cases reach the Error path.
			UnityEngine.ProceduralMaterial newProceduralMaterial = ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;

			isValid = newProceduralMaterial != null;
			if (!isValid) 
			{
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger ("Error");
			}

			// This is a second if rather than an early return. Because isValid is not changed
			// inside the first branch, the Error and success paths stay exclusive.
			if (isValid == true)
			{
// The assignment happens before the output is set and the trigger fires.
newProceduralMaterial.hideFlags = (HideFlags)hideFlagsIn.Value;
				ProceduralMaterialOut.Value = newProceduralMaterial;
				// Success fires the default trigger, and no trigger name is passed.
				ActivateTrigger();
			} 
		}

	}
	
	// CLASS NAME:  ProceduralMaterialStopRebuildsDo
	// FabBlockDo for method ProceduralMaterial.StopRebuilds()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.StopRebuilds()\r\n\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("StopRebuilds", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialStopRebuildsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Only Exit is registered. The call takes no inputs, so there is no null case and no Error
		/// output.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			
			// This is a static call on the ProceduralMaterial type, not on an instance, so it runs
			// without any material input.
			UnityEngine.ProceduralMaterial.StopRebuilds();
			
			// The default trigger is activated before ActivateCustomTriggers is called.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true unconditionally, which pairs with In calling ActivateCustomTriggers. This
		/// is the only block in this file that overrides it.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}


	}


	// CLASS NAME:  ProceduralMaterialGetProceduralPropertyDescriptionsDo
	// FabBlockDo for method ProceduralMaterial.GetProceduralPropertyDescriptions()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetProceduralPropertyDescriptions()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n\r\nOutput parameters:\r\n - result (ProceduralPropertyDescription[])\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetProceduralPropertyDescriptions", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialGetProceduralPropertyDescriptionsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Instance to query. In rejects null or non-ProceduralMaterial values through an as-cast.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// Receives the array returned by GetProceduralPropertyDescriptions as is, and the block
		/// neither copies nor filters it.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			// With the as-cast, a missing input or a wrong type becomes null instead of throwing.
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				// Returning here keeps the call below from running on a null reference and leaves
				// result as it was.
				return ;
			}

			result.Value = newProceduralMaterial.GetProceduralPropertyDescriptions();
			
			ActivateTrigger();
		}

	}
	
	// CLASS NAME:  ProceduralMaterialHasProceduralPropertyDo
	// FabBlockDo for method ProceduralMaterial.HasProceduralProperty()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.HasProceduralProperty()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - result (Boolean)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("HasProceduralProperty", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialHasProceduralPropertyDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// In reads this with a direct cast, not an as-cast. A value of another type throws
		/// InvalidCastException, a null leads to NullReferenceException at the call, and no Error
		/// path is taken.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Name passed to HasProceduralProperty. A null value passes through the string cast as
		/// null, while a non-string value throws InvalidCastException.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		/// <summary>
		/// Receives the raw object from inputNameIn, assigned only after the Unity call returns.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		
		/// <summary>
		/// Boxed bool written by In and then read back to choose the trigger.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name = "result")]		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		/// <summary>
		/// TRUE and FALSE are the only named outputs. The true branch in In calls ActivateTrigger
		/// with no name, while the false branch names FALSE.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{

			UnityEngine.ProceduralMaterial newProceduralMaterial = (UnityEngine.ProceduralMaterial)ProceduralMaterialIn.Value;
			
			result.Value = newProceduralMaterial.HasProceduralProperty((string)inputNameIn.Value);
			
			// Copied after the Unity call, so if that call throws, this output is not updated.
			inputNameOut.Value = inputNameIn.Value;
			
			// Reads back the value just stored, and the unboxing matches because
			// HasProceduralProperty returns bool. For example, a missing property gives false, so
			// FALSE is activated by name.
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}

	}
	
	// CLASS NAME:  ProceduralMaterialGetProceduralBooleanDo
	// FabBlockDo for method ProceduralMaterial.GetProceduralBoolean()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetProceduralBoolean()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - result (Boolean)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetProceduralBoolean", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialGetProceduralBooleanDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Like the has-property block, this reads the material with a direct cast and has no null
		/// check.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Name of the boolean input to read, passed through a string cast that lets null through.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name = "result")]		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{

			UnityEngine.ProceduralMaterial newProceduralMaterial = (UnityEngine.ProceduralMaterial)ProceduralMaterialIn.Value;
			
			// Returns the boolean input's current value for the given name. That value then serves
			// both as the output and as the branch condition.
			result.Value = newProceduralMaterial.GetProceduralBoolean((string)inputNameIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			// Branches on the property's value, not on whether the call worked. A stored false
			// fires FALSE, and a stored true fires the default trigger.
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}

	}
	
	// CLASS NAME:  ProceduralMaterialSetProceduralBooleanDo
	// FabBlockDo for method ProceduralMaterial.SetProceduralBoolean()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.SetProceduralBoolean()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n - value (Boolean)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - value (Boolean)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetProceduralBoolean", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialSetProceduralBooleanDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Checked with an as-cast in In, so null or another type goes to Error before any argument
		/// is cast.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		/// <summary>
		/// Must hold a boxed bool. Null or another boxed type throws at the unboxing cast in In,
		/// after the material check has passed.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		/// <summary>
		/// Receives the material itself, not the value that was set.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return ;
			}


			// Both arguments are cast before the call. A failing cast throws before the material
			// changes, and the echo outputs below keep their earlier values.
			newProceduralMaterial.SetProceduralBoolean((string)inputNameIn.Value, (bool)valueIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			// Gets the raw object from valueIn, not the cast bool.
			valueOut.Value = valueIn.Value;
			
			// Stored after both echoes and immediately before the default trigger.
			result.Value = newProceduralMaterial;
			ActivateTrigger();
		}

	}
	
	// CLASS NAME:  ProceduralMaterialGetProceduralFloatDo
	// FabBlockDo for method ProceduralMaterial.GetProceduralFloat()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetProceduralFloat()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - result (Single)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetProceduralFloat", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialGetProceduralFloatDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Checked with an as-cast, so a null or non-ProceduralMaterial input fires Error and
		/// returns before any property is read.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Name of the float input to read, and it is echoed to inputNameOut once the read returns.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		
		/// <summary>
		/// Has no Parameter attribute. In fills it with the boxed float from GetProceduralFloat.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return ;
			}

			// The result is stored before the name is echoed. If the call throws, neither output
			// changes and no trigger fires.
			result.Value = newProceduralMaterial.GetProceduralFloat((string)inputNameIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			ActivateTrigger();
		}

	}
	
	// CLASS NAME:  ProceduralMaterialSetProceduralFloatDo
	// FabBlockDo for method ProceduralMaterial.SetProceduralFloat()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.SetProceduralFloat()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - value (Single)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetProceduralFloat", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialSetProceduralFloatDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		/// <summary>
		/// The cast to float is an unboxing, so the value must be a boxed float exactly. A boxed
		/// double such as 0.5 or a boxed int such as 1 throws InvalidCastException.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return ;
			}



			// The material changes only if both casts succeed, because C# evaluates the arguments
			// before the call.
			newProceduralMaterial.SetProceduralFloat((string)inputNameIn.Value, (float)valueIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			valueOut.Value = valueIn.Value;
			
			// Holds the material reference after the float has been written into it.
			result.Value = newProceduralMaterial;
			ActivateTrigger();
		}

	}
	
	// CLASS NAME:  ProceduralMaterialGetProceduralVectorDo
	// FabBlockDo for method ProceduralMaterial.GetProceduralVector()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetProceduralVector()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - result (Vector4)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetProceduralVector", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialGetProceduralVectorDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Checked with an as-cast, so both null and a wrong type fire Error.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		
		/// <summary>
		/// Receives the boxed Vector4 from GetProceduralVector.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return ;
			}

			// The string cast passes a null name to Unity unchanged.
			result.Value = newProceduralMaterial.GetProceduralVector((string)inputNameIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			ActivateTrigger();
		}

	}
	
	// CLASS NAME:  ProceduralMaterialSetProceduralVectorDo
	// FabBlockDo for method ProceduralMaterial.SetProceduralVector()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.SetProceduralVector()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n - value (Vector4)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - value (Vector4)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetProceduralVector", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialSetProceduralVectorDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		/// <summary>
		/// Must hold a boxed Vector4. A boxed Vector3 throws at the unboxing cast, even though
		/// typed code converts Vector3 to Vector4 implicitly, because unboxing ignores user-defined
		/// conversions.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return ;
			}



			// Both casts run before SetProceduralVector, so a bad value leaves the material
			// unchanged.
			newProceduralMaterial.SetProceduralVector((string)inputNameIn.Value, (Vector4)valueIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			// Echoes the raw input object rather than the cast Vector4.
			valueOut.Value = valueIn.Value;
			
			result.Value = newProceduralMaterial;
			ActivateTrigger();
		}

	}
	
	// CLASS NAME:  ProceduralMaterialGetProceduralColorDo
	// FabBlockDo for method ProceduralMaterial.GetProceduralColor()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetProceduralColor()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - result (Color)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetProceduralColor", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialGetProceduralColorDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Checked with an as-cast, so null or a wrong type ends on the Error trigger with its
		/// message.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		
		/// <summary>
		/// Typed as Color by its attribute. In stores the boxed Color from GetProceduralColor.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Color), Name = "result")]		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return ;
			}

			// The color is stored before inputNameOut is echoed and before the default trigger
			// fires.
			result.Value = newProceduralMaterial.GetProceduralColor((string)inputNameIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			ActivateTrigger();
		}

	}
	
	// CLASS NAME:  ProceduralMaterialSetProceduralColorDo
	// FabBlockDo for method ProceduralMaterial.SetProceduralColor()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.SetProceduralColor()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n - value (Color)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - value (Color)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetProceduralColor", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialSetProceduralColorDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		/// <summary>
		/// Must hold a boxed Color. A boxed Color32 throws at the unboxing cast, since its implicit
		/// conversion to Color does not apply when unboxing.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return ;
			}


			// If either cast fails, the exception leaves the material and every output of this
			// block unchanged.
			newProceduralMaterial.SetProceduralColor((string)inputNameIn.Value, (Color)valueIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			valueOut.Value = valueIn.Value;
			
			// Holds the updated material reference, not the color.
			result.Value = newProceduralMaterial;
			ActivateTrigger();
		}

	}
	
	// CLASS NAME:  ProceduralMaterialGetProceduralEnumDo
	// FabBlockDo for method ProceduralMaterial.GetProceduralEnum()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetProceduralEnum()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - result (Int32)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetProceduralEnum", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialGetProceduralEnumDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Checked with an as-cast before the name is read.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		
		/// <summary>
		/// Declared as int, so the enum input's value arrives as a boxed int rather than an enum
		/// type.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(int), Name = "result")]		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return ;
			}

			// The string cast lets a null name through to Unity.
			result.Value = newProceduralMaterial.GetProceduralEnum((string)inputNameIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			ActivateTrigger();
		}

	}
	
	// CLASS NAME:  ProceduralMaterialSetProceduralEnumDo
	// FabBlockDo for method ProceduralMaterial.SetProceduralEnum()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.SetProceduralEnum()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - value (Int32)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetProceduralEnum", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialSetProceduralEnumDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		/// <summary>
		/// The cast to int is an unboxing, so a boxed long such as 2L or a boxed float throws
		/// InvalidCastException instead of converting.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return ;
			}



			// Arguments are cast first, so a failing cast leaves the material unchanged.
			newProceduralMaterial.SetProceduralEnum((string)inputNameIn.Value, (int)valueIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			// Echoes the raw object from valueIn, not the cast int.
			valueOut.Value = valueIn.Value;
			
			result.Value = newProceduralMaterial;
			ActivateTrigger();
		}

	}
	
	// CLASS NAME:  ProceduralMaterialGetProceduralTextureDo
	// FabBlockDo for method ProceduralMaterial.GetProceduralTexture()
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetProceduralTexture()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - result (Texture2D)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetProceduralTexture", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialGetProceduralTextureDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Checked with an as-cast, so null or another type fires Error and returns early.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProceduralMaterialIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable inputNameIn;
		public Obvobex.Elrivik.Runtime.Variable inputNameOut;
		
		/// <summary>
		/// Typed as Texture2D by its attribute. In stores whatever GetProceduralTexture returns.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Texture2D), Name = "result")]		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		// INPUT TRIGGER EXECUTE
		[Obvobex.Elrivik.Runtime.EntryTrigger()] 
		public void In() 
		{
			UnityEngine.ProceduralMaterial newProceduralMaterial = (ProceduralMaterialIn.Value) as UnityEngine.ProceduralMaterial;
			
			if (newProceduralMaterial == null)
			{
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return ;
			}

			// The returned reference is stored without a null check, and the default trigger fires
			// either way.
			result.Value = newProceduralMaterial.GetProceduralTexture((string)inputNameIn.Value);
			
			inputNameOut.Value = inputNameIn.Value;
			
			// Fired only after both result and inputNameOut have been written.
			ActivateTrigger();
		}

	}
	
}
