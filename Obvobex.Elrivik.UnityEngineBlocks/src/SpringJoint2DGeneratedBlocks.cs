/*
 * Exposes members of Unity's SpringJoint2D as visual logic blocks, one class per property read,
 * property write or method call, with the attributes giving each block's menu name, category and
 * description. Every block follows the same flow: OnInitializeDefaultData registers an "Exit" and
 * an "Error" trigger, and the [EntryTrigger] In method is the block's single entry point. In reads
 * the joint from its input variable. If the input is missing or not a joint, it writes a message
 * to the error output and fires "Error". Otherwise getters copy the property out, setters assign
 * the input value and pass the joint on, and method blocks store the call's result and echo their
 * argument before the success trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return collider (Collider) property of SpringJoint2D
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return collider (Collider) property of SpringJoint2D")]
    [VisualLogicBlock("collider", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
	public class SpringJoint2DcolliderGet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(Collider), Name = "collider")]
        public Variable colliderOut;
        /// <summary>
        /// Written only on the failure path; a successful run does not clear it, so a message from
        /// an earlier failed run stays here until overwritten.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Registers both triggers this block fires; the "Error" name registered here must match
    	/// the string In passes to ActivateTrigger, or the failure path leads nowhere.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Property {0} Get ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
            // The as cast turns null and any value that is not a SpringJoint2D into null, so a
            // wrongly typed input takes the Error branch instead of throwing.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            // Because instance is statically a Unity object, != uses Unity's overloaded equality,
            // so a joint that has already been destroyed also compares equal to null and goes to
            // Error.
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // Only the joint is checked; whatever the property returns, including null, is
		        // stored unchanged in the output.
		        colliderOut.Value =
		                            instance.collider;

		        // The output is filled before this success trigger fires, so blocks wired after it
		        // read the fresh value.
		        ActivateTrigger();
		    }
		    else
		    {
		        // The message is set before the Error trigger fires so that blocks on the error
		        // path can read it.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        // The result output is left untouched on this path and keeps any value from an
		        // earlier run.
		        ActivateTrigger("Error");
		    }
        	
        }
    }

    /// <summary>
    /// Return collider2D (Collider2D) property of SpringJoint2D
    /// </summary>
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of SpringJoint2D")]
    [VisualLogicBlock("collider2D", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
	public class SpringJoint2Dcollider2DGet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(Collider2D), Name = "collider2D")]
        public Variable collider2dOut;
        /// <summary>
        /// Set only when the input joint is missing or of another type; successful reads leave it
        /// as it was.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Same two triggers as every block here; In fires exactly one of them per call.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Property {0} Get ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
            // Non-joint values, null and destroyed joints all end up treated as missing by this
            // cast and the check below.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // Reads the 2D collider from the joint; the value is passed on as returned,
		        // without any null check of its own.
		        collider2dOut.Value =
		                              instance.collider2D;

		        // Success path: fires after the output is written.
		        ActivateTrigger();
		    }
		    else
		    {
		        // Property blocks share this exact text, while the method blocks below use a
		        // slightly different message, so code matching on the text must handle both.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }

    /// <summary>
    /// Return hingeJoint (HingeJoint) property of SpringJoint2D
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of SpringJoint2D")]
    [VisualLogicBlock("hingeJoint", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
	public class SpringJoint2DhingeJointGet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
        /// <summary>
        /// Error text output for a missing or wrongly typed joint.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Trigger names here are plain strings; renaming one requires the matching ActivateTrigger
    	/// call to change with it.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Property {0} Get ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
            // A value of another Unity type, even a different joint, becomes null here and is
            // reported as a NULL joint.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // Any value the property returns, null included, goes to the output as is.
		        hingejointOut.Value =
		                              instance.hingeJoint;

		        ActivateTrigger();
		    }
		    else
		    {
		        // Reached both when the input was null and when it held some other type.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }

    /// <summary>
    /// Return particleEmitter (ParticleEmitter) property of SpringJoint2D
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of SpringJoint2D")]
    [VisualLogicBlock("particleEmitter", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
	public class SpringJoint2DparticleEmitterGet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        /// <summary>
        /// Only written on the failure path.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Registers the success and failure triggers that In chooses between.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Property {0} Get ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
            // Same cast-and-check pattern as the other getters; nothing else is validated.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // The property value is copied to the output without conversion.
		        particleemitterOut.Value =
		                                   instance.particleEmitter;

		        ActivateTrigger();
		    }
		    else
		    {
		        // On failure the particle output keeps its previous contents.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }

    /// <summary>
    /// Return particleSystem (ParticleSystem) property of SpringJoint2D
    /// </summary>
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of SpringJoint2D")]
    [VisualLogicBlock("particleSystem", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
	public class SpringJoint2DparticleSystemGet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        /// <summary>
        /// Holds the reason for the last failure; success does not reset it.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Both triggers must be registered before In can fire them.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Property {0} Get ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
            // Destroyed joints fail the check below through Unity's null equality, not only true
            // null references.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // Whatever the property returns is stored as is.
		        particlesystemOut.Value =
		                                  instance.particleSystem;

		        ActivateTrigger();
		    }
		    else
		    {
		        // Identical failure text to the other property blocks.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }
	
    /// <summary>
    /// Return gameObject (GameObject) property of SpringJoint2D
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of SpringJoint2D")]
    [VisualLogicBlock("gameObject", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
	public class SpringJoint2DgameObjectGet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
        /// <summary>
        /// Written only when the joint input fails the check.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Registers the two exits of this block.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Property {0} Get ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
            // A GameObject passed in directly is not a SpringJoint2D, so it becomes null and leads
            // to Error.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // Stores the GameObject the joint is attached to.
		        gameobjectOut.Value =
		                              instance.gameObject;

		        ActivateTrigger();
		    }
		    else
		    {
		        // Reports a missing joint; the gameObject output is not changed.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }

    /// <summary>
    /// Return tag (String) property of SpringJoint2D
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return tag (String) property of SpringJoint2D")]
    [VisualLogicBlock("tag", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
	public class SpringJoint2DtagGet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "tag")]
        public Variable tagOut;
        /// <summary>
        /// Error output, set only on failure.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Same registration as the other getters.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Property {0} Get ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
            // The input must be the joint component itself, not its GameObject.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // Copies the tag string to the output.
		        tagOut.Value =
		                       instance.tag;

		        ActivateTrigger();
		    }
		    else
		    {
		        // Failure message for a null or wrongly typed joint.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }

    /// <summary>
    /// Sets tag (String) property of SpringJoint2D
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets tag (String) property of SpringJoint2D")]
    [VisualLogicBlock("tag", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Set")]
    public class SpringJoint2DtagSet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;
        /// <summary>
        /// Must hold a string or null; any other boxed type makes the cast in In throw
        /// InvalidCastException.
        /// </summary>
        [Parameter(VariableType.BlockInput, typeof(string), Name = "tag")]
        public Variable tagIn;

        // OUTPUT parameters
        public Variable SpringJoint2DOut;
        /// <summary>
        /// Set only when the joint is missing; failures inside the assignment below throw instead
        /// of landing here.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Registers the triggers the setter chooses between.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		/// <summary>
		/// Property {0} Set ({1}) of SpringJoint2D
		/// </summary>
		[EntryTrigger]
		public void In()
		{
            // Only the joint input is checked; the tag value is not validated before use.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // The cast and assignment run after the null check, so an exception from either
		        // escapes In without firing Error.
		        instance.tag =
		                       (string)tagIn.Value;
		        // Passes the same joint on so another block can keep working on it; on failure
		        // this output is not written.
		        SpringJoint2DOut.Value = instance;
		        // Fires only after both the property write and the pass-through succeed.
		        ActivateTrigger();
		    }
		    else
		    {
		        // On this path the tag input is ignored and no property is changed.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }

    /// <summary>
    /// Return name (String) property of SpringJoint2D
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of SpringJoint2D")]
    [VisualLogicBlock("name", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
	public class SpringJoint2DnameGet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// Error output for a missing joint.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Registers the success and failure triggers.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Property {0} Get ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
            // Wrong types and destroyed joints are both treated as NULL here.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // Copies the object's name string to the output.
		        nameOut.Value =
		                        instance.name;

		        ActivateTrigger();
		    }
		    else
		    {
		        // Same message as the other property getters.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }

    /// <summary>
    /// Sets name (String) property of SpringJoint2D
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of SpringJoint2D")]
    [VisualLogicBlock("name", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Set")]
    public class SpringJoint2DnameSet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;
        /// <summary>
        /// Expects a string; a null input casts cleanly to null, while a non-string throws in In.
        /// </summary>
        [Parameter(VariableType.BlockInput, typeof(string), Name = "name")]
        public Variable nameIn;

        // OUTPUT parameters
        public Variable SpringJoint2DOut;
        /// <summary>
        /// Only set when the joint check fails.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Registers the triggers used by In below.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		/// <summary>
		/// Property {0} Set ({1}) of SpringJoint2D
		/// </summary>
		[EntryTrigger]
		public void In()
		{
            // The name input is read only after this check passes.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // The cast happens here, after the check, so a badly typed input throws instead of
		        // reaching the Error trigger.
		        instance.name =
		                        (string)nameIn.Value;
		        // Outputs the renamed joint, the same instance, so blocks can be chained.
		        SpringJoint2DOut.Value = instance;
		        ActivateTrigger();
		    }
		    else
		    {
		        // Nothing is renamed on this path.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }
	
    /// <summary>
    /// Return hideFlags (HideFlags) property of SpringJoint2D
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of SpringJoint2D")]
    [VisualLogicBlock("hideFlags", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
	public class SpringJoint2DhideFlagsGet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        /// <summary>
        /// Written on failure only.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Registers both output triggers.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Property {0} Get ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
            // Same guard as the other blocks: cast, then Unity-aware null comparison.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // HideFlags is a flags enum, so combined values such as HideInHierarchy | DontSave
		        // arrive in the output as one value.
		        hideflagsOut.Value =
		                             instance.hideFlags;

		        ActivateTrigger();
		    }
		    else
		    {
		        // The hideFlags output keeps its earlier value on this path.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }

    /// <summary>
    /// Sets hideFlags (HideFlags) property of SpringJoint2D
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of SpringJoint2D")]
    [VisualLogicBlock("hideFlags", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Set")]
    public class SpringJoint2DhideFlagsSet : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;
        /// <summary>
        /// Must hold a boxed HideFlags value; in In, null makes the unboxing cast throw
        /// NullReferenceException and an unrelated type such as a string throws
        /// InvalidCastException.
        /// </summary>
        [Parameter(VariableType.BlockInput, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        // OUTPUT parameters
        public Variable SpringJoint2DOut;
        /// <summary>
        /// Failures from the unboxing cast are not reported here; only a missing joint is.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
    	/// <summary>
    	/// Registers the triggers of this setter.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		/// <summary>
		/// Property {0} Set ({1}) of SpringJoint2D
		/// </summary>
		[EntryTrigger]
		public void In()
		{
            // Only the joint input is validated; the flags input is used as given.
            var instance = SpringJoint2DIn.Value as SpringJoint2D;
            var isNotNull = instance != null;

		    if (isNotNull)
		    {
		        // Assigns the whole flags value, replacing all previous flags rather than adding
		        // to them.
		        instance.hideFlags =
		                             (HideFlags)hideFlagsIn.Value;
		        // Passes the same joint along only after the assignment succeeded.
		        SpringJoint2DOut.Value = instance;
		        ActivateTrigger();
		    }
		    else
		    {
		        // No flags are changed when the joint is missing.
		        errorMessage.Value = "SpringJoint2D is NULL";
		        ActivateTrigger("Error");
		    }
        	
        }
    }

    /// <summary>
    /// SpringJoint2D.GetReactionForce()
    ///
    /// Input parameters:
    ///  - SpringJoint2D Instance (SpringJoint2D)
    ///  - timeStep (Single)
    ///
    /// Output parameters:
    ///  - timeStep (Single)
    ///  - result (Vector2)
    /// </summary>
    [VisualLogicBlockDescription(
        @"SpringJoint2D.GetReactionForce()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - timeStep (Single)

Output parameters:
 - timeStep (Single)
 - result (Vector2)
")]
    [VisualLogicBlock("GetReactionForce", "UnityEngine/SpringJoint2D", ParentName = "SpringJoint2D Do")]
	public class SpringJoint2DGetReactionForceDo : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        /// <summary>
        /// Set when the joint input is null or of another type; exceptions from the call below are
        /// not reported here.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Must hold a boxed float, because In unboxes it with a direct (Single) cast.
        /// </summary>
        public Variable timeStepIn;

        // OUTPUT parameters
        public Variable timeStepOut;
        /// <summary>
        /// Receives the Vector2 returned by the call.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(Vector2), Name = "result")]
        public Variable result;
        
    	/// <summary>
    	/// Registers the success and failure triggers.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Method {0} ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
		    // Same as-cast as the property blocks; other types become null.
		    var instance = SpringJoint2DIn.Value as SpringJoint2D;
		    // Guard clause: the return below is what keeps execution from reaching the method call
		    // with a null instance.
		    if (null == instance)
		    {
		        // Method blocks use this wording, which differs from the "SpringJoint2D is NULL"
		        // text of the property blocks.
		        errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
		        return;
		    }

		    // Unboxing needs an exact float: a boxed 0.02f works, but a boxed 0.02 double or a
		    // boxed int throws InvalidCastException, which escapes In rather than firing Error.
		    result.Value =
		                   instance.GetReactionForce((Single)timeStepIn.Value);
		    // Echoes the same boxed argument object so the time step can be wired onward to other
		    // blocks.
		    timeStepOut.Value = timeStepIn.Value;
		    // Fires only after both result and echo are written.
		    ActivateTrigger();
        }
    }
	
    /// <summary>
    /// SpringJoint2D.GetReactionTorque()
    ///
    /// Input parameters:
    ///  - SpringJoint2D Instance (SpringJoint2D)
    ///  - timeStep (Single)
    ///
    /// Output parameters:
    ///  - timeStep (Single)
    ///  - result (Single)
    /// </summary>
    [VisualLogicBlockDescription(
        @"SpringJoint2D.GetReactionTorque()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - timeStep (Single)

Output parameters:
 - timeStep (Single)
 - result (Single)
")]
    [VisualLogicBlock("GetReactionTorque", "UnityEngine/SpringJoint2D", ParentName = "SpringJoint2D Do")]
	public class SpringJoint2DGetReactionTorqueDo : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        /// <summary>
        /// Error output; only the missing-joint case is reported through it.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Unboxed with (Single) in In, so it must contain a float, not a double or int.
        /// </summary>
        public Variable timeStepIn;

        // OUTPUT parameters
        public Variable timeStepOut;
        /// <summary>
        /// Receives the float torque returned by the call.
        /// </summary>
        public Variable result;
        
    	/// <summary>
    	/// Registers the two triggers used by In.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Method {0} ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
		    // Null, destroyed and wrongly typed inputs all fail the check below.
		    var instance = SpringJoint2DIn.Value as SpringJoint2D;
		    // Returning early here stops the call below from running on a null instance.
		    if (null == instance)
		    {
		        // Same wording as the other method blocks.
		        errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
		        return;
		    }

		    // The time step is unboxed as an exact float; any other boxed numeric type throws
		    // here.
		    result.Value =
		                   instance.GetReactionTorque((Single)timeStepIn.Value);
		    // Copies the argument through unchanged after the call.
		    timeStepOut.Value = timeStepIn.Value;
		    // Success path, reached only if the call did not throw.
		    ActivateTrigger();
        }
    }

    /// <summary>
    /// SpringJoint2D.GetComponent()
    ///
    /// Input parameters:
    ///  - SpringJoint2D Instance (SpringJoint2D)
    ///  - type (Type)
    ///
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component)
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription(
        @"SpringJoint2D.GetComponent()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
	public class SpringJoint2DGetComponentDo : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        /// <summary>
        /// Reports a missing joint only; finding no matching component is not an error.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The component type to search for, given as a System.Type.
        /// </summary>
        [Parameter(VariableType.BlockInput, typeof(Type), Name = "type")]
        public Variable typeIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Receives the component found, or null when none matches.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(Component), Name = "result")]
        public Variable result;
        
    	/// <summary>
    	/// Registers both triggers.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Method {0} ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
		    // The joint whose GameObject is searched.
		    var instance = SpringJoint2DIn.Value as SpringJoint2D;
		    // Early exit when there is no joint.
		    if (null == instance)
		    {
		        // Failure text shared by the method blocks.
		        errorMessage.Value = "SpringJoint2D Instance is NULL";
                // Fired before returning, so on this path result and typeOut keep their old
                // values.
                ActivateTrigger("Error");
		        // Ends the call so the lookup below never runs without a joint.
		        return;
		    }

		    // Unity's GetComponent searches the joint's GameObject and returns null when no
		    // component of the type is attached; that null goes to result and the block still
		    // fires its success trigger.
		    result.Value =
		                   instance.GetComponent(
                               (Type)typeIn.Value);
		    // Echoes the requested Type so it can be passed on.
		    typeOut.Value = typeIn.Value;
		    // Fires even when the lookup found nothing.
		    ActivateTrigger();
        }
    }
	
    /// <summary>
    /// SpringJoint2D.GetComponent()
    ///
    /// Input parameters:
    ///  - SpringJoint2D Instance (SpringJoint2D)
    ///  - type (String)
    ///
    /// Output parameters:
    ///  - type (String)
    ///  - result (Component)
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription(
        @"SpringJoint2D.GetComponent()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
	public class SpringJoint2DGetComponentDo1 : LogicBlock
    {
        // INPUT parameters
        public Variable SpringJoint2DIn;

        /// <summary>
        /// Error output for a null or wrongly typed joint.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The component type given by name as a string rather than as a System.Type.
        /// </summary>
        [Parameter(VariableType.BlockInput, typeof(string), Name = "type")]
        public Variable typeIn;

        // OUTPUT parameters
        [Parameter(VariableType.BlockOutput, typeof(string), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Receives the component found by name, or null.
        /// </summary>
        [Parameter(VariableType.BlockOutput, typeof(Component), Name = "result")]
        public Variable result;
        
    	/// <summary>
    	/// Registers the success and failure triggers.
    	/// </summary>
    	public override void OnInitializeDefaultData()
        {
			// register output triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Method {0} ({1}) of SpringJoint2D
        /// </summary>
        [EntryTrigger]
		public void In()
		{
		    // Same cast-and-check guard as the Type-based lookup.
		    var instance = SpringJoint2DIn.Value as SpringJoint2D;
		    // Guard clause with an early return.
		    if (null == instance)
		    {
		        // Same text as the other method blocks.
		        errorMessage.Value = "SpringJoint2D Instance is NULL";
                // Fires before returning; the outputs are not touched.
                ActivateTrigger("Error");
		        // Skips the lookup when there is no joint.
		        return;
		    }

		    // The string is cast directly, so a non-string input throws; a name that matches no
		    // attached component yields null and still takes the success path.
		    result.Value =
		                   instance.GetComponent(
                               (string)typeIn.Value);
		    // Passes the same type-name string through to the output.
		    typeOut.Value = typeIn.Value;
		    // Fires after both outputs are set, whether or not a component was found.
		    ActivateTrigger();
        }
    }
}
