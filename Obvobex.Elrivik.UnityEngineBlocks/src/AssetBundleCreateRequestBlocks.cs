/*
 * Exposes UnityEngine.AssetBundleCreateRequest to the graph through several blocks. There is a
 * getter for assetBundle, getters for isDone and progress, getters and setters for priority and
 * allowSceneActivation (all inherited from AsyncOperation), and a block that constructs a new
 * instance. Every block except the constructor resolves its input with an as-cast and sends a null
 * or mistyped input to the Error trigger, with a fixed message in errorMessage. Setters change the
 * request object in place and then pass that same reference to AssetBundleCreateRequestOut, so
 * later blocks can chain from the output. The constructor catches any exception from creation and
 * reports it through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return assetBundle (AssetBundle) property of AssetBundleCreateRequest")]
    [VisualLogicBlockAttribute("assetBundle", "UnityEngine/AssetBundleCreateRequest", ParentName="AssetBundleCreateRequest Get")]  
    public class AssetBundleCreateRequestassetBundleGet : LogicBlock
    {
        public Variable AssetBundleCreateRequestIn;
		public Variable assetbundleOut;
		/// <summary>
		/// errorMessage is written only on the Error path; the success path does not touch it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

        }
		[EntryTrigger]
		public void In()
		{
			
			// The as-cast returns null for an empty variable or a value of another type, and both
			// cases reach the else branch instead of throwing.
			var t = AssetBundleCreateRequestIn.Value as UnityEngine.AssetBundleCreateRequest;
			
			if (t != null) {
				
				
			// assetBundle is read at the moment In runs; this block does not wait for the load to
			// finish.
			assetbundleOut.Value = t.assetBundle; 
				
				
				ActivateTrigger();
			} else {
				
				errorMessage.Value = "AssetBundleCreateRequest is NULL";
				ActivateTrigger("Error");
				}
		}
	}
    [VisualLogicBlockAttribute("isDone", "UnityEngine/AssetBundleCreateRequest", ParentName="[Inherited] AssetBundleCreateRequest Get")]  
    [VisualLogicBlockDescription("Return isDone (Boolean) property of AssetBundleCreateRequest")]
    public class AssetBundleCreateRequestisDoneGet : LogicBlock
    {
        public Variable AssetBundleCreateRequestIn;
		public Variable isdoneOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

        }
		[EntryTrigger]
		public void In()
		{
			
			var t = AssetBundleCreateRequestIn.Value as UnityEngine.AssetBundleCreateRequest;
			
			if (t != null) {
				
				
			// isDone belongs to the AsyncOperation base class; the upcast reaches it without
			// changing the object, and the value reflects the request's state when In runs.
			isdoneOut.Value = ((UnityEngine.AsyncOperation)t).isDone; 
				
				
				ActivateTrigger();
			} else {
				
				errorMessage.Value = "AssetBundleCreateRequest is NULL";
				ActivateTrigger("Error");
				}
		}
	}
    [VisualLogicBlockAttribute("progress", "UnityEngine/AssetBundleCreateRequest", ParentName="[Inherited] AssetBundleCreateRequest Get")]  
    [VisualLogicBlockDescription("Return progress (Single) property of AssetBundleCreateRequest")]
    public class AssetBundleCreateRequestprogressGet : LogicBlock
    {
        public Variable AssetBundleCreateRequestIn;
		public Variable progressOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

        }
		[EntryTrigger]
		public void In()
		{
			
			var t = AssetBundleCreateRequestIn.Value as UnityEngine.AssetBundleCreateRequest;
			
			if (t != null) {
				
				
			// progress is read once per entry, so following a load means entering the block again.
			progressOut.Value = ((UnityEngine.AsyncOperation)t).progress; 
				
				
				ActivateTrigger();
			} else {
				
				errorMessage.Value = "AssetBundleCreateRequest is NULL";
				ActivateTrigger("Error");
				}
		}
	}
    [VisualLogicBlockAttribute("priority", "UnityEngine/AssetBundleCreateRequest", ParentName="[Inherited] AssetBundleCreateRequest Get")]  
    [VisualLogicBlockDescription("Return priority (Int32) property of AssetBundleCreateRequest")]
    public class AssetBundleCreateRequestpriorityGet : LogicBlock
    {
        public Variable AssetBundleCreateRequestIn;
		public Variable priorityOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

        }
		[EntryTrigger]
		public void In()
		{
			
			var t = AssetBundleCreateRequestIn.Value as UnityEngine.AssetBundleCreateRequest;
			
			if (t != null) {
				
				
			// priority also comes from AsyncOperation, like isDone and progress, hence the same
			// upcast.
			priorityOut.Value = ((UnityEngine.AsyncOperation)t).priority; 
				
				
				ActivateTrigger();
			} else {
				
				errorMessage.Value = "AssetBundleCreateRequest is NULL";
				ActivateTrigger("Error");
				}
		}
	}
    [VisualLogicBlockAttribute("priority", "UnityEngine/AssetBundleCreateRequest", ParentName="[Inherited] AssetBundleCreateRequest Set")]  
    [VisualLogicBlockDescription("Sets priority (Int32) property of AssetBundleCreateRequest")]
    public class AssetBundleCreateRequestprioritySet : LogicBlock
    {
        public Variable AssetBundleCreateRequestIn;
        public Variable priorityIn;
        public Variable AssetBundleCreateRequestOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
        }
		
		[EntryTrigger]
		public void In()
		{
			
			var t = AssetBundleCreateRequestIn.Value as UnityEngine.AssetBundleCreateRequest;
			
			// Inside this branch the priority is written before the reference is forwarded, so
			// whatever reads AssetBundleCreateRequestOut sees the new value. priorityIn must hold
			// an Int32, since the unboxing cast throws otherwise, and that exception is not caught
			// here.
			if (t != null) {
				
				
			((UnityEngine.AsyncOperation)t).priority = (System.Int32) priorityIn.Value;
			
			// t is the same object read from AssetBundleCreateRequestIn, so the input and output
			// variables refer to one request and the change is visible through both.
			AssetBundleCreateRequestOut.Value = t;
			
				
				ActivateTrigger();
			} else {
				
				// When the request is missing, nothing is changed and priorityIn is never read.
				errorMessage.Value = "AssetBundleCreateRequest is NULL";
				ActivateTrigger("Error");
				}
		}
	}
    [VisualLogicBlockAttribute("allowSceneActivation", "UnityEngine/AssetBundleCreateRequest", ParentName="[Inherited] AssetBundleCreateRequest Get")]  
    [VisualLogicBlockDescription("Return allowSceneActivation (Boolean) property of AssetBundleCreateRequest")]
    public class AssetBundleCreateRequestallowSceneActivationGet : LogicBlock
    {
        public Variable AssetBundleCreateRequestIn;
		public Variable allowsceneactivationOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

        }
		[EntryTrigger]
		public void In()
		{
			
			var t = AssetBundleCreateRequestIn.Value as UnityEngine.AssetBundleCreateRequest;
			
			if (t != null) {
				
				
			allowsceneactivationOut.Value = ((UnityEngine.AsyncOperation)t).allowSceneActivation; 
				
				
				ActivateTrigger();
			} else {
				
				errorMessage.Value = "AssetBundleCreateRequest is NULL";
				ActivateTrigger("Error");
				}
		}
	}
    [VisualLogicBlockAttribute("allowSceneActivation", "UnityEngine/AssetBundleCreateRequest", ParentName="[Inherited] AssetBundleCreateRequest Set")]  
    [VisualLogicBlockDescription("Sets allowSceneActivation (Boolean) property of AssetBundleCreateRequest")]
    public class AssetBundleCreateRequestallowSceneActivationSet : LogicBlock
    {
        public Variable AssetBundleCreateRequestIn;
        public Variable allowSceneActivationIn;
        public Variable AssetBundleCreateRequestOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
        }
		
		[EntryTrigger]
		public void In()
		{
			
			var t = AssetBundleCreateRequestIn.Value as UnityEngine.AssetBundleCreateRequest;
			
			// As in the priority setter, the value is written through the AsyncOperation base and
			// the same reference is forwarded. allowSceneActivationIn must hold a Boolean, or the
			// unboxing cast throws.
			if (t != null) {
				
				
			((UnityEngine.AsyncOperation)t).allowSceneActivation = (System.Boolean) allowSceneActivationIn.Value;
			
			AssetBundleCreateRequestOut.Value = t;
			
				
				ActivateTrigger();
			} else {
				
				errorMessage.Value = "AssetBundleCreateRequest is NULL";
				ActivateTrigger("Error");
				}
		}
	}
    [VisualLogicBlockDescription("AssetBundleCreateRequest Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of AssetBundleCreateRequest)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlockAttribute("Instance", "UnityEngine/AssetBundleCreateRequest", ParentName="AssetBundleCreateRequest Create")]  
    public class AssetBundleCreateRequestConstructor : LogicBlock
    {
        public Variable result;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

        }
		[EntryTrigger]
		public void In()
		{
			
			{
				// The try covers both creation and ActivateTrigger, so an exception thrown from
				// inside ActivateTrigger is also caught and reported through Error with the
				// creation message.
				try {
					result.Value = new UnityEngine.AssetBundleCreateRequest();
					ActivateTrigger();
				} catch {
					// The catch discards the exception, so errorMessage carries only this fixed
					// text.
					errorMessage.Value = "Object creation error!";
					ActivateTrigger("Error");	
				}
			}
			
		}
	}
}
