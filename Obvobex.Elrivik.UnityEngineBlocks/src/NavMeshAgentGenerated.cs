/*
 * Exposes single NavMeshAgent properties as visual logic blocks, one LogicBlock class for each
 * property and direction, and each class does its work only in its In entry trigger. Every In
 * reads the agent from NavMeshAgentIn. If that value is null, is not a NavMeshAgent, or is a
 * destroyed Unity object, In writes a fixed message to errorMessage and fires the Error trigger
 * without touching the agent. Getters copy one agent property into their output variable. Setters
 * unbox an input value, assign it to the agent, and pass the same agent on through NavMeshAgentOut
 * so that later blocks can keep working on it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		// GENERATED
		#region NavMeshAgent

//NavMeshAgent heightSetter
		
		[VisualLogicBlockAttribute("height","UnityEngine/NavMeshAgent"
		,ParentName = "NavMeshAgent Set")]		[VisualLogicBlockDescription("Sets height (Single) property of NavMeshAgent")]
		public class NavMeshAgentheightSet: LogicBlock
		{
			/// <summary>
			/// Agent to operate on. Because In reads it with an as cast, a value of any other type
			/// is handled exactly like null.
			/// </summary>
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Input, typeof(float), Name = "height")]    	
			public Variable heightIn;
			public Variable NavMeshAgentOut;			
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			/// <summary>
			/// Registers the two outputs a graph can wire, Exit and Error. The string Error must
			/// stay spelled exactly as In passes it to ActivateTrigger on failure, or the failure
			/// path fires a name that was never registered.
			/// </summary>
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				// The as cast gives null both for a missing value and for a value of another type,
				// so one check covers both cases. The comparison below uses UnityEngine.Object
				// equality, so an agent whose component has been destroyed also counts as null and
				// takes the Error path.
				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					// errorMessage is written only on this path. After a later successful run it
					// still holds the text left by the last failure.
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// This is an unboxing cast, so heightIn must hold a boxed float exactly. A boxed
				// double or int throws InvalidCastException, and a null value throws
				// NullReferenceException; neither case reaches the Error trigger. Example:
				// heightIn holding 2f sets the agent's height to 2.
				NavMeshAgent.height = (float)this.heightIn.Value;
				// Forwards the same agent reference, not a copy, so blocks wired downstream
				// already see the new height.
				this.NavMeshAgentOut.Value = NavMeshAgent;
				// Called without a trigger name, unlike the failure path, which names Error
				// explicitly.
				this.ActivateTrigger();
			}
}
		
		/// <summary>
		/// Read-only counterpart of the setter that follows. It has no NavMeshAgentOut, so a graph
		/// must keep its own reference to the agent if later blocks need it.
		/// </summary>
		[VisualLogicBlockAttribute("obstacleAvoidanceType","UnityEngine/NavMeshAgent"
		,ParentName = "NavMeshAgent Get")]		[VisualLogicBlockDescription("Return obstacleAvoidanceType (ObstacleAvoidanceType) property of NavMeshAgent")]
		public class NavMeshAgentobstacleAvoidanceTypeGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			public Variable obstacleavoidancetypeOut;			
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// The enum value is boxed into the output variable, so any consumer must unbox it
				// back to ObstacleAvoidanceType.
				this.obstacleavoidancetypeOut.Value = NavMeshAgent.obstacleAvoidanceType;
				this.ActivateTrigger();
			}
}
		
		[VisualLogicBlockAttribute("obstacleAvoidanceType","UnityEngine/NavMeshAgent"
		,ParentName = "NavMeshAgent Set")]		[VisualLogicBlockDescription("Sets obstacleAvoidanceType (ObstacleAvoidanceType) property of NavMeshAgent")]
		public class NavMeshAgentobstacleAvoidanceTypeSet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			public Variable obstacleAvoidanceTypeIn;
			public Variable NavMeshAgentOut;			
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				// Same null and type check as every other block here. The setter stops before the
				// unboxing cast below, so a missing agent never reaches the assignment.
				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// Unboxing cast: obstacleAvoidanceTypeIn must carry a boxed enum value. A null
				// value throws NullReferenceException here rather than going through the Error
				// trigger.
				NavMeshAgent.obstacleAvoidanceType = (ObstacleAvoidanceType)this.obstacleAvoidanceTypeIn.Value;
				// Forwards the same agent so chained setters can apply several properties to it in
				// sequence.
				this.NavMeshAgentOut.Value = NavMeshAgent;
				this.ActivateTrigger();
			}
}
		
		[VisualLogicBlockAttribute("avoidancePriority","UnityEngine/NavMeshAgent"
		,ParentName = "NavMeshAgent Get")]		[VisualLogicBlockDescription("Return avoidancePriority (Int32) property of NavMeshAgent")]
		public class NavMeshAgentavoidancePriorityGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			public Variable avoidancepriorityOut;			
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// The int is boxed on assignment, so a reader must cast back with (int). Casting
				// the boxed value straight to long or float throws.
				this.avoidancepriorityOut.Value = NavMeshAgent.avoidancePriority;
				this.ActivateTrigger();
			}
}
		
		[VisualLogicBlockAttribute("avoidancePriority","UnityEngine/NavMeshAgent"
		,ParentName = "NavMeshAgent Set")]		[VisualLogicBlockDescription("Sets avoidancePriority (Int32) property of NavMeshAgent")]
		public class NavMeshAgentavoidancePrioritySet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			public Variable avoidancePriorityIn;
			public Variable NavMeshAgentOut;			
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// avoidancePriorityIn must hold a boxed int. A boxed float such as 5f throws
				// InvalidCastException even though the number is whole, and a boxed long fails the
				// same way.
				NavMeshAgent.avoidancePriority = (int)this.avoidancePriorityIn.Value;
				this.NavMeshAgentOut.Value = NavMeshAgent;
				this.ActivateTrigger();
			}
}
		
		/// <summary>
		/// ObsoleteAttribute makes any direct reference to this class in C# code raise a compiler
		/// warning. Its ParentName puts it among the [Inherited] blocks, which read members
		/// NavMeshAgent gets from its base classes, here Behaviour.enabled.
		/// </summary>
		[System.ObsoleteAttribute]
		[VisualLogicBlockAttribute("enabled","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		[VisualLogicBlockDescription("Return enabled (Boolean) property of NavMeshAgent")]
		public class NavMeshAgentenabledGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]    	
			public Variable enabledOut;
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// Reads the enabled flag of this one component only. It says nothing about whether
				// the GameObject itself is active.
				this.enabledOut.Value = NavMeshAgent.enabled;
				this.ActivateTrigger();
			}
}
		
		[VisualLogicBlockAttribute("enabled","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Set")]		[VisualLogicBlockDescription("Sets enabled (Boolean) property of NavMeshAgent")]
		
		[System.ObsoleteAttribute]
		public class NavMeshAgentenabledSet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]    	
			public Variable enabledIn;
			public Variable NavMeshAgentOut;			
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// enabledIn must hold a boxed bool, and a null value throws. Writing false
				// disables only this agent component, and the same agent is still forwarded
				// through NavMeshAgentOut afterwards.
				NavMeshAgent.enabled = (bool)this.enabledIn.Value;
				this.NavMeshAgentOut.Value = NavMeshAgent;
				this.ActivateTrigger();
			}
}
		
		/// <summary>
		/// Another [Inherited] getter, here for the Component.transform member. It is also marked
		/// obsolete, so direct C# references to the class warn.
		/// </summary>
		[VisualLogicBlockAttribute("transform","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		[VisualLogicBlockDescription("Return transform (Transform) property of NavMeshAgent")]
		[System.ObsoleteAttribute]
		public class NavMeshAgenttransformGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]    	
			public Variable transformOut;
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// Outputs the Transform of the GameObject the agent sits on, as a reference. Moves
				// made through it later are visible to anything holding this output.
				this.transformOut.Value = NavMeshAgent.transform;
				this.ActivateTrigger();
			}
}
		
		[System.ObsoleteAttribute]
		[VisualLogicBlockAttribute("rigidbody","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of NavMeshAgent")]
		public class NavMeshAgentrigidbodyGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]    	
			public Variable rigidbodyOut;
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				// The check guards only the agent. Whatever the component property below returns
				// is passed on without a null test.
				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// Reads a legacy Component shortcut property and stores its result as is. If that
				// result is null, the block still succeeds and fires the nameless trigger with a
				// null output instead of Error.
				this.rigidbodyOut.Value = NavMeshAgent.rigidbody;
				this.ActivateTrigger();
			}
}
		
		[VisualLogicBlockAttribute("rigidbody2D","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of NavMeshAgent")]
		public class NavMeshAgentrigidbody2DGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]    	
			public Variable rigidbody2dOut;
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// As with the other component getters, only the agent was checked, so the value of
				// this property goes out unchecked on the success path.
				this.rigidbody2dOut.Value = NavMeshAgent.rigidbody2D;
				this.ActivateTrigger();
			}
}
		
		[VisualLogicBlockDescription("Return camera (Camera) property of NavMeshAgent")]
		[System.ObsoleteAttribute]
		[VisualLogicBlockAttribute("camera","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		public class NavMeshAgentcameraGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			/// <summary>
			/// The output receives the object returned by the camera property. Callers needing a
			/// Camera must cast the stored value themselves.
			/// </summary>
			public Variable cameraOut;			
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// A null result here still counts as success, because only the agent reference
				// decides between the two triggers.
				this.cameraOut.Value = NavMeshAgent.camera;
				this.ActivateTrigger();
			}
}
		
		[System.ObsoleteAttribute]
		[VisualLogicBlockDescription("Return light (Light) property of NavMeshAgent")]
		[VisualLogicBlockAttribute("light","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		public class NavMeshAgentlightGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Output, typeof(Light), Name = "light")]    	
			public Variable lightOut;
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// Reads the light shortcut on the agent's component. As with every getter in this
				// region, errorMessage is left untouched on success.
				this.lightOut.Value = NavMeshAgent.light;
				this.ActivateTrigger();
			}
}
		
		[System.ObsoleteAttribute]
		[VisualLogicBlockDescription("Return animation (Animation) property of NavMeshAgent")]
		[VisualLogicBlockAttribute("animation","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		public class NavMeshAgentanimationGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]    	
			public Variable animationOut;
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// The output holds whatever the animation property returns. A failure inside that
				// property getter is not caught and does not fire Error.
				this.animationOut.Value = NavMeshAgent.animation;
				this.ActivateTrigger();
			}
}
		
		[System.ObsoleteAttribute]
		[VisualLogicBlockAttribute("constantForce","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of NavMeshAgent")]
		public class NavMeshAgentconstantForceGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]    	
			public Variable constantforceOut;
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// Same pattern: copy one property into the output, then fire the nameless trigger.
				// No agent state is changed by a getter.
				this.constantforceOut.Value = NavMeshAgent.constantForce;
				this.ActivateTrigger();
			}
}
		
		[System.ObsoleteAttribute]
		[VisualLogicBlockAttribute("renderer","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		[VisualLogicBlockDescription("Return renderer (Renderer) property of NavMeshAgent")]
		public class NavMeshAgentrendererGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]    	
			public Variable rendererOut;
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				// The type check matters for getters too. Passing, for example, a Transform into
				// NavMeshAgentIn makes the cast yield null and routes to Error with the message
				// saying the agent is NULL.
				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// The renderer reference is copied into the output variable, and nothing here
				// checks that a Renderer exists on the GameObject.
				this.rendererOut.Value = NavMeshAgent.renderer;
				this.ActivateTrigger();
			}
}
		
		[System.ObsoleteAttribute]
		[VisualLogicBlockDescription("Return audio (AudioSource) property of NavMeshAgent")]
		[VisualLogicBlockAttribute("audio","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		public class NavMeshAgentaudioGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]    	
			public Variable audioOut;
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// The output is stored as a plain object. Blocks that read audioOut must treat it
				// as an AudioSource reference that may be null.
				this.audioOut.Value = NavMeshAgent.audio;
				this.ActivateTrigger();
			}
}
		
		[System.ObsoleteAttribute]
		[VisualLogicBlockDescription("Return guiText (GUIText) property of NavMeshAgent")]
		[VisualLogicBlockAttribute("guiText","UnityEngine/NavMeshAgent"
		,ParentName = "[Inherited] NavMeshAgent Get")]		public class NavMeshAgentguiTextGet: LogicBlock
		{
			public Variable NavMeshAgentIn;
			[Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]    	
			public Variable guitextOut;
			[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]    	
			public Variable errorMessage;
			public  override void OnInitializeDefaultData(){
				
			RegisterOutputTrigger("Exit"); RegisterOutputTrigger("Error");
			}    
			[EntryTrigger]
			public void In(){

				var NavMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
				var isNotNull = NavMeshAgent != null;
				if(isNotNull == false){
					this.errorMessage.Value = "NavMeshAgent is NULL";
					this.ActivateTrigger("Error");
					return;
				}
					
				if (!isNotNull)
				{
					return;
				}
				// Last getter in the region. Like the others, it writes only its own output and
				// fires the nameless trigger, leaving errorMessage as it was.
				this.guitextOut.Value = NavMeshAgent.guiText;
				this.ActivateTrigger();
			}
}
		
#endregion
}
