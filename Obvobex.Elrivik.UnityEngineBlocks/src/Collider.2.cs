/*
 * Exposes members of a UnityEngine Collider as visual logic blocks, where each LogicBlock subclass
 * reads or writes one property, or calls one method, on the Collider arriving through its input
 * variable. The graph runtime fills the In parameters and calls the [EntryTrigger] method, then
 * follows whichever output trigger the block activates; OnInitializeDefaultData registers those
 * trigger names first. Every block except the Raycast one checks its input before touching it, and
 * on a missing input, a non-Collider or a destroyed Unity object it writes a message to Error
 * Message and fires "Error". Setter blocks pass the same Collider reference on through their
 * Collider output so further blocks can chain on it. Method blocks also copy their argument inputs
 * to outputs of the same name.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Instance getter and setter properties
    /// <summary>
    /// Getter for the collider2D component shortcut; the value is read through a cast to Component,
    /// the base class that declares the shortcut, and the Collider check before it guarantees that
    /// cast succeeds.
    /// </summary>
    [VisualLogicBlockAttribute("collider2D", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescriptionAttribute("Return collider2D (Collider2D) property of Collider")]
    public class Collidercollider2DGet:LogicBlock
    {
        /// <summary>
        /// The slot's Value is a plain object, so In tests it with "as Collider" instead of relying
        /// on the declared parameter type.
        /// </summary>
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        /// <summary>
        /// Written only on the success path, so after an Error run it keeps whatever value an
        /// earlier run left there.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
        public Variable collider2dOut;
        
        /// <summary>
        /// Set only when the input check fails; a successful run leaves it untouched, so a message
        /// from an earlier failure can remain.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers the named outputs the graph can wire to; In fires "Error" by name and uses the
        /// parameterless ActivateTrigger on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Exactly one trigger fires per call, either "Error" or the success trigger, and no output
        /// is written on the Error path other than the message.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Comparing through the Collider type uses Unity's overloaded equality, so a destroyed
            // Collider counts as null here and takes the Error branch just like a missing or
            // wrong-typed value.
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        // The property is read only when this test passes.
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	// The Component cast cannot fail at this point because the value has already
	        	// passed the Collider test.
	        	collider2dOut.Value = ((Component)ColliderIn.Value).collider2D;
               		ActivateTrigger();
            }
             }
        }
    }
	/// <summary>
	/// Getter for the hingeJoint shortcut; follows the same check-then-read flow as the collider2D
	/// block and outputs the HingeJoint reached through Component.
	/// </summary>
	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of Collider")]
    [System.Obsolete()]
    public class ColliderhingeJointGet:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	// Whatever the shortcut returns is passed on as is, and the success trigger fires
	        	// regardless of that value.
	        	hingejointOut.Value = ((Component)ColliderIn.Value).hingeJoint;
               		ActivateTrigger();
            }
             }
        }
    }
	/// <summary>
	/// Getter for the particleEmitter shortcut, with the same input check and trigger flow as the
	/// other getters in this region.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of Collider")]
    public class ColliderparticleEmitterGet:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	// Read through the Component base class; the output keeps whatever the shortcut
	        	// yields for this GameObject.
	        	particleemitterOut.Value = ((Component)ColliderIn.Value).particleEmitter;
               		ActivateTrigger();
            }
             }
        }
    }
	/// <summary>
	/// Getter for the particleSystem shortcut on the collider's GameObject, read through Component
	/// after the Collider check.
	/// </summary>
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of Collider")]
    public class ColliderparticleSystemGet:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	particlesystemOut.Value = ((Component)ColliderIn.Value).particleSystem;
               		ActivateTrigger();
            }
             }
        }
    }
	/// <summary>
	/// Getter for the GameObject the collider is attached to; a live component always has one, so
	/// this output is non-null whenever the success trigger fires.
	/// </summary>
	[System.Obsolete()]
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of Collider")]
    public class CollidergameObjectGet:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	gameobjectOut.Value = ((Component)ColliderIn.Value).gameObject;
               		ActivateTrigger();
            }
             }
        }
    }
	/// <summary>
	/// Getter for tag; Component.tag reports the tag of the owning GameObject, so every component
	/// on that object yields the same string.
	/// </summary>
	[VisualLogicBlockAttribute("tag", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescriptionAttribute("Return tag (String) property of Collider")]
    [System.Obsolete()]
    public class CollidertagGet:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        [Parameter(VariableType.Out, typeof(System.String), Name = "tag")]
        public Variable tagOut;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	// The result is a string; nothing here checks it against any particular tag value.
	        	tagOut.Value = ((Component)ColliderIn.Value).tag;
               		ActivateTrigger();
            }
             }
        }
    }
	/// <summary>
	/// Setter for tag; writing Component.tag changes the tag of the whole GameObject, not only of
	/// the collider.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlockAttribute("tag", "UnityEngine/Collider", ParentName = "[Inherited] Collider Set")]
    [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of Collider")]
    public class CollidertagSet:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        [Parameter(VariableType.In, typeof(System.String), Name = "tag")]
        public Variable tagIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "Collider")]
        public Variable ColliderOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	((Component)ColliderIn.Value).tag = (System.String)tagIn.Value;
				// Forwards the same reference after the write, so blocks wired after this one act
				// on the modified object.
				ColliderOut.Value = ColliderIn.Value;
               	ActivateTrigger();
            }
             }
        }
    }
	/// <summary>
	/// Getter for name, read through UnityEngine.Object; for a component this is the name of its
	/// GameObject.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlockAttribute("name", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescriptionAttribute("Return name (String) property of Collider")]
    public class CollidernameGet:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        [Parameter(VariableType.Out, typeof(System.String), Name = "name")]
        public Variable nameOut;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	// The cast targets UnityEngine.Object, which declares name; a Collider always
	        	// derives from it, so the cast holds after the check.
	        	nameOut.Value = ((UnityEngine.Object)ColliderIn.Value).name;
               		ActivateTrigger();
            }
             }
        }
    }
	/// <summary>
	/// Setter for name; for a component, assigning name renames the GameObject it sits on.
	/// </summary>
	[System.Obsolete()]
	[VisualLogicBlockAttribute("name", "UnityEngine/Collider", ParentName = "[Inherited] Collider Set")]
    [VisualLogicBlockDescriptionAttribute("Sets name (String) property of Collider")]
    public class CollidernameSet:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        [Parameter(VariableType.In, typeof(System.String), Name = "name")]
        public Variable nameIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "Collider")]
        public Variable ColliderOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        // The "(System.String)" cast on nameIn accepts a null value but throws
	        // InvalidCastException for any non-string value, before name is written.
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	((UnityEngine.Object)ColliderIn.Value).name = (System.String)nameIn.Value;
				// Output is the very instance received, not a copy, so chaining keeps working on
				// the renamed object.
				ColliderOut.Value = ColliderIn.Value;
               	ActivateTrigger();
            }
             }
        }
    }
	/// <summary>
	/// Getter for hideFlags, a setting stored on this collider object itself rather than on its
	/// GameObject, unlike tag and name.
	/// </summary>
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [System.Obsolete()]
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of Collider")]
    public class ColliderhideFlagsGet:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	// The HideFlags enum is boxed into the output variable as it is read.
	        	hideflagsOut.Value = ((UnityEngine.Object)ColliderIn.Value).hideFlags;
               		ActivateTrigger();
            }
             }
        }
    }
	/// <summary>
	/// Setter for hideFlags; only the collider's own flags change, and the same collider is passed
	/// on afterwards.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of Collider")]
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Collider", ParentName = "[Inherited] Collider Set")]
    [System.Obsolete()]
    public class ColliderhideFlagsSet:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;

        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "Collider")]
        public Variable ColliderOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            if ((ColliderIn.Value as Collider) == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
            }
            else
	        {
	        if ((ColliderIn.Value as Collider) != null)
            	{
	        	((UnityEngine.Object)ColliderIn.Value).hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				// Written after the flags are set so downstream blocks see the updated flags.
				ColliderOut.Value = ColliderIn.Value;
               	ActivateTrigger();
            }
             }
        }
    }
	#endregion	
	#region Methods

    /// <summary>
    /// Calls Collider.ClosestPointOnBounds, which returns the point on the collider's axis-aligned
    /// bounds nearest to position; a position inside the bounds comes back unchanged. For bounds
    /// from (0,0,0) to (2,2,2) and position (5,1,1), result is (2,1,1).
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(
@"Collider.ClosestPointOnBounds()

Input parameters:
 - Collider Instance (Collider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
    [VisualLogicBlockAttribute("ClosestPointOnBounds", "UnityEngine/Collider", ParentName = "Collider Do")]
    public class ColliderClosestPointOnBoundsDo:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider Instance")]
        public Variable ColliderIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name = "position")]
        public Variable positionIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "position")]
        public Variable positionOut;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "result")]
        public Variable result;
        
        /// <summary>
        /// Registers Exit and Error; In returns right after firing Error, so no result is written
        /// for a bad input.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The Collider is cast once and kept in a local, and the early return keeps the method
            // body flat, unlike the nested checks of the property blocks.
            Collider collider = ColliderIn.Value as Collider;
            if (collider == null)
            {
                errorMessage.Value = "Collider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Unboxing to Vector3 needs positionIn to hold a boxed Vector3; any other type throws
            // InvalidCastException before result is assigned.
            result.Value = collider.ClosestPointOnBounds((Vector3)positionIn.Value);
            // Copies the argument through unchanged so the same position can feed further blocks.
            positionOut.Value = positionIn.Value;
            ActivateTrigger();		
        }
    }
	
    /// <summary>
    /// Calls Collider.Raycast, which tests the ray against this single collider only and ignores
    /// every other collider in the scene.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(
@"Collider.Raycast()

Input parameters:
 - Collider Instance (Collider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
    [VisualLogicBlockAttribute("Raycast", "UnityEngine/Collider", ParentName = "Collider Do")]
    public class ColliderRaycastDo:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider")]
        public Variable ColliderIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(UnityEngine.Ray), Name = "ray")]
        public Variable rayIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.Ray), Name = "ray")]
        public Variable rayOut;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.RaycastHit), Name = "hitInfo")]
        public Variable hitInfoOut;
        
        [Parameter(VariableType.In, typeof(System.Single), Name = "distance")]
        public Variable distanceIn;
        
        [Parameter(VariableType.Out, typeof(System.Single), Name = "distance")]
        public Variable distanceOut;
        
        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;
        
        /// <summary>
        /// Registers TRUE and FALSE rather than Exit and Error; this block has no Error output and
        /// never writes errorMessage.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
            // A direct cast instead of "as": a value of another type throws InvalidCastException,
            // and a null value fails on the Raycast call, so bad input ends in an exception rather
            // than a trigger.
            Collider collider = (Collider)ColliderIn.Value;
            RaycastHit hitInfo;
            // distanceIn must hold a boxed float, because a boxed double or int fails the
            // unboxing. For a ray from the origin along +z and a radius-1 sphere collider centred
            // at z=10, distance 5 gives false and distance 20 gives true with a hit at z=9.
            result.Value = collider.Raycast((Ray)rayIn.Value, out hitInfo, (System.Single)distanceIn.Value);
            rayOut.Value = rayIn.Value;
            // hitInfo is copied out on both outcomes, so consumers should read result before
            // trusting the hit data.
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            
            // The branch reads the result back from the output variable; true takes the
            // parameterless ActivateTrigger and false fires "FALSE" by name.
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
	/// <summary>
	/// Calls GetComponent on the collider, which searches the collider's GameObject for a component
	/// of the given type; the result is null when there is none.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(
@"Collider.GetComponent()

Input parameters:
 - Collider Instance (Collider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [System.Obsolete()]
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    public class ColliderGetComponentDo:LogicBlock
    {
        [Parameter(VariableType.In, typeof(Collider), Name = "Collider Instance")]
        public Variable ColliderIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Same early-return null check as the ClosestPointOnBounds block, including Unity's
            // destroyed-object equality.
            Collider collider = ColliderIn.Value as Collider;
            if (collider == null)
            {
                errorMessage.Value = "Collider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // typeIn must hold a System.Type or the cast throws; a null component result still
            // leaves through the success trigger, so downstream blocks must check result
            // themselves.
            result.Value = collider.GetComponent((System.Type)typeIn.Value);
            // Passes the requested Type through so it can be reused by later blocks.
            typeOut.Value = typeIn.Value;
            ActivateTrigger();		
        }
    }
	
	#endregion

}
