/*
 * Visual logic blocks that read and write the limit, boneName and humanName members of a HumanBone
 * held in a graph variable. Because HumanBone is a struct, each set block unboxes a copy from its
 * input variable, changes one member of the copy and publishes that copy on its output, leaving
 * the input variable's value as it was. The limit getter produces its value on demand through a
 * get-value event, while the name getters copy their value when their entry trigger runs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return limit (HumanLimit) field of HumanBone
	/// </summary>
	[VisualLogicBlock("limit", "UnityEngine/HumanBone", ParentName = "HumanBone Get")]
	[VisualLogicBlockDescription("Return limit (HumanLimit) field of HumanBone")]
	public class HumanBonelimitGet : LogicBlock
	{
		public Variable HumanBoneIn;
		/// <summary>
		/// The attribute names the handler below by string, so this output is produced when it is
		/// read rather than by an entry trigger; this block registers no triggers of its own.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "limitOutOut_onGetValue")]
		public Variable limitOut;
		
		public void limitOutOut_onGetValue(VariableEventArgs args)
		{
			// HumanBoneIn is read on every request, so the output follows the current input; an
			// empty input fails at the unboxing cast.
			args.variableValue = ((HumanBone)HumanBoneIn.Value).limit;
		}
	}
	
	/// <summary>
	/// Sets limit (HumanLimit) field of HumanBone
	/// </summary>
	[VisualLogicBlock("limit", "UnityEngine/HumanBone", ParentName = "HumanBone Set")]
	[VisualLogicBlockDescription("Sets limit (HumanLimit) field of HumanBone")]
	public class HumanBonelimitSet : LogicBlock
	{
		public Variable HumanBoneIn, limitIn;
		public Variable HumanBoneOut;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
					
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var HumanBone = (HumanBone)HumanBoneIn.Value;
			// Only the local copy changes here; assigning it to HumanBoneOut on the next line is
			// what makes the new limit visible downstream.
			HumanBone.limit = (HumanLimit)limitIn.Value;
			HumanBoneOut.Value = HumanBone;
			// Outputs are written before the triggers fire so that blocks reached through them
			// read the new values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Return boneName (String) property of HumanBone
	/// </summary>
	[VisualLogicBlock("boneName", "UnityEngine/HumanBone", ParentName = "HumanBone Get")]
	[VisualLogicBlockDescription("Return boneName (String) property of HumanBone")]
	public class HumanBoneboneNameGet : LogicBlock
	{
		public Variable HumanBoneIn;
		public Variable bonenameOut;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// An empty input throws at the unboxing cast instead of reaching an Error trigger as
			// the LineRenderer blocks do.
			var HumanBone = (HumanBone)HumanBoneIn.Value;
			bonenameOut.Value = HumanBone.boneName;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
			
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Sets boneName (String) property of HumanBone
	/// </summary>
	[VisualLogicBlock("boneName", "UnityEngine/HumanBone", ParentName = "HumanBone Set")]
	[VisualLogicBlockDescription("Sets boneName (String) property of HumanBone")]
	public class HumanBoneboneNameSet : LogicBlock
	{
		public Variable HumanBoneIn, boneNameIn;
		public Variable HumanBoneOut;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var HumanBone = (HumanBone)HumanBoneIn.Value;
			// As in the limit setter, the string goes into a copy of the struct, and the input
			// variable keeps the old bone name.
			HumanBone.boneName = (string)boneNameIn.Value;
			HumanBoneOut.Value = HumanBone;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Return humanName (String) property of HumanBone
	/// </summary>
	[VisualLogicBlock("humanName", "UnityEngine/HumanBone", ParentName = "HumanBone Get")]
	[VisualLogicBlockDescription("Return humanName (String) property of HumanBone")]
	public class HumanBonehumanNameGet : LogicBlock
	{
		public Variable HumanBoneIn;
		public Variable humannameOut;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var HumanBone = (HumanBone)HumanBoneIn.Value;
			humannameOut.Value = HumanBone.humanName;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
			
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Sets humanName (String) property of HumanBone
	/// </summary>
	[VisualLogicBlock("humanName", "UnityEngine/HumanBone", ParentName = "HumanBone Set")]
	[VisualLogicBlockDescription("Sets humanName (String) property of HumanBone")]
	public class HumanBonehumanNameSet : LogicBlock
	{
		public Variable HumanBoneIn, humanNameIn;
		public Variable HumanBoneOut;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var HumanBone = (HumanBone)HumanBoneIn.Value;
			// A null humanNameIn casts to string without error and stores null, while a value of
			// any other type throws InvalidCastException.
			HumanBone.humanName = (string)humanNameIn.Value;
			HumanBoneOut.Value = HumanBone;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
