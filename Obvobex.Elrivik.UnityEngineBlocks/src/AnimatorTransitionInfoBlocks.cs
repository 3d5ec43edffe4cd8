/*
 * Exposes UnityEngine.AnimatorTransitionInfo, read from the variable by an unboxing cast, as graph
 * blocks: three getters for nameHash, userNameHash and normalizedTime, and two name tests that
 * call IsName or IsUserName. The getters register only Exit, write their output, and then fire the
 * parameterless trigger followed by the custom triggers; each getter also overrides
 * GetUseCustomTriggers to return true. The name tests store the bool in result, echo the input
 * name to nameOut and branch on the stored result. None of these blocks checks the input first, so
 * the casts decide what happens on empty or mistyped input.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("nameHash", "UnityEngine/AnimatorTransitionInfo", ParentName="AnimatorTransitionInfo Get")]  
    [VisualLogicBlockDescription("Return nameHash (Int32) property of AnimatorTransitionInfo")]
    public class AnimatorTransitionInfonameHashGet : LogicBlock
    {
        public Variable AnimatorTransitionInfoIn;
        public Variable namehashOut;

      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");

        }
		
		
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.AnimatorTransitionInfo instanceA;
			
			
			// Unboxing cast: if the variable is null or holds another type, the cast throws. With
			// no Error trigger registered, the graph has no path for that case.
			instanceA = (UnityEngine.AnimatorTransitionInfo) AnimatorTransitionInfoIn.Value;
			
			namehashOut.Value = instanceA.nameHash;
			
			// Fires the plain trigger first and then the custom triggers, so any block attached to
			// either sees namehashOut already set.
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
        {
			return true;
		}
	}
    [VisualLogicBlockAttribute("userNameHash", "UnityEngine/AnimatorTransitionInfo", ParentName="AnimatorTransitionInfo Get")]  
    [VisualLogicBlockDescription("Return userNameHash (Int32) property of AnimatorTransitionInfo")]
    public class AnimatorTransitionInfouserNameHashGet : LogicBlock
    {
        public Variable AnimatorTransitionInfoIn;
        public Variable usernamehashOut;

      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");

        }
		
		
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.AnimatorTransitionInfo instanceA;
			
			
			instanceA = (UnityEngine.AnimatorTransitionInfo) AnimatorTransitionInfoIn.Value;
			
			usernamehashOut.Value = instanceA.userNameHash;
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
        {
			return true;
		}
	}
    [VisualLogicBlockAttribute("normalizedTime", "UnityEngine/AnimatorTransitionInfo", ParentName="AnimatorTransitionInfo Get")]  
    [VisualLogicBlockDescription("Return normalizedTime (Single) property of AnimatorTransitionInfo")]
    public class AnimatorTransitionInfonormalizedTimeGet : LogicBlock
    {
        public Variable AnimatorTransitionInfoIn;
        public Variable normalizedtimeOut;

      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");

        }
		
		
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.AnimatorTransitionInfo instanceA;
			
			
			instanceA = (UnityEngine.AnimatorTransitionInfo) AnimatorTransitionInfoIn.Value;
			
			// normalizedTime is a Single, unlike the two Int32 hashes above, so blocks reading
			// normalizedtimeOut receive a float.
			normalizedtimeOut.Value = instanceA.normalizedTime;
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
        {
			return true;
		}
	}
    [VisualLogicBlockDescription("AnimatorTransitionInfo.IsName()\r\n\r\nInput parameters:\r\n - AnimatorTransitionInfo Instance (AnimatorTransitionInfo)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlockAttribute("IsName", "UnityEngine/AnimatorTransitionInfo", ParentName="AnimatorTransitionInfo Do")]  
    public class AnimatorTransitionInfoIsNameDo : LogicBlock
    {
        public Variable AnimatorTransitionInfoIn;

        [Parameter(VariableType.In, typeof(string), Name="name")] public Variable nameIn;

		[Parameter(VariableType.Out, typeof(string), Name="name")] public Variable nameOut;
		[Parameter(VariableType.Out, typeof(bool), Name="result")] public Variable result;

		public override void OnInitializeDefaultData() 
        {
			
			//Output Triggers
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.AnimatorTransitionInfo instanceA;
			
			instanceA = (UnityEngine.AnimatorTransitionInfo) AnimatorTransitionInfoIn.Value;
			
			// The name is cast to string before the call: a null name passes the cast, and a
			// non-string value throws InvalidCastException. The bool is stored in result before
			// branching, so the output and the chosen trigger always agree.
			result.Value = instanceA.IsName((System.String) nameIn.Value);
			// The input name is copied to nameOut unchanged, so it stays available to blocks
			// downstream.
			nameOut.Value = nameIn.Value; 
			
			
			// True fires the parameterless trigger and false fires the registered FALSE trigger.
			// For example, IsName returning false routes to FALSE with result holding false.
			if ((System.Boolean) result.Value) {
				
				ActivateTrigger();
				
			} else {
				
				ActivateTrigger("FALSE");
				
			}
			
			
		}
	}
    [VisualLogicBlockDescription("AnimatorTransitionInfo.IsUserName()\r\n\r\nInput parameters:\r\n - AnimatorTransitionInfo Instance (AnimatorTransitionInfo)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlockAttribute("IsUserName", "UnityEngine/AnimatorTransitionInfo", ParentName="AnimatorTransitionInfo Do")]  
    public class AnimatorTransitionInfoIsUserNameDo : LogicBlock
    {
        public Variable AnimatorTransitionInfoIn;

        [Parameter(VariableType.In, typeof(string), Name="name")] public Variable nameIn;

		[Parameter(VariableType.Out, typeof(string), Name="name")] public Variable nameOut;
		[Parameter(VariableType.Out, typeof(bool), Name="result")] public Variable result;

		public override void OnInitializeDefaultData() 
        {
			
			//Output Triggers
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.AnimatorTransitionInfo instanceA;
			
			instanceA = (UnityEngine.AnimatorTransitionInfo) AnimatorTransitionInfoIn.Value;
			
			// Same flow as the IsName block, but the test goes through IsUserName.
			result.Value = instanceA.IsUserName((System.String) nameIn.Value);
			nameOut.Value = nameIn.Value; 
			
			
			if ((System.Boolean) result.Value) {
				
				ActivateTrigger();
				
			} else {
				
				ActivateTrigger("FALSE");
				
			}
			
			
		}
	}
}
