/*
 * Exposes single properties of a UnityEngine.Animator as visual logic blocks, one class per
 * property and direction, each filed under the UnityEngine/Animator category and grouped by a Get
 * or Set parent name. Every block does its work in its entry method In, which first takes an
 * Animator from its AnimatorIn variable and, if none is there, writes an error message and fires
 * the Error trigger without touching any property. Get blocks copy one property into an output
 * variable. Set blocks cast an input variable to the property's type, assign it, and hand the same
 * Animator on through AnimatorOut so a following block can take it. Each block registers its Exit
 * and Error output triggers in OnInitializeDefaultData, and blocks share no state beyond the
 * Animator object they act on.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{ 
    /// <summary>
    /// Copies the Animator's avatar reference into avatarOut; a null avatar still counts as success
    /// and is passed on as null, since only the Animator itself is checked.
    /// </summary>
    [VisualLogicBlock("avatar", "UnityEngine/Animator", ParentName="Animator Get")]
    [VisualLogicBlockDescription("Return avatar (Avatar) property of Animator")]
    public class AnimatoravatarGet:LogicBlock
    {
       /// <summary>
       /// Expected to hold a UnityEngine.Animator; null or any other type sends In down the Error
       /// path.
       /// </summary>
       public Variable AnimatorIn;
       /// <summary>
       /// Written only on success; when the Animator is missing it keeps whatever value it held
       /// before.
       /// </summary>
       public Variable avatarOut;
       /// <summary>
       /// Only the failure branch writes this, so after a later successful run it still holds the
       /// text of the last failure.
       /// </summary>
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       /// <summary>
       /// Registers the two named triggers the block can fire; the Error name here must match the
       /// literal that In passes to ActivateTrigger.
       /// </summary>
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       /// <summary>
       /// Runs once per activation: one property read, then exactly one trigger fired, either Error
       /// or the unnamed one at the end.
       /// </summary>
       [EntryTrigger]
       public void In()
       {
              // The as cast gives null both for a null input and for a value of another type, so a
              // Transform placed in AnimatorIn, for example, also yields the Animator is NULL
              // message.
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              // Because animator is typed as UnityEngine.Animator, this comparison uses Unity's
              // overloaded Object equality, so an Animator that has been destroyed also counts as
              // null here.
              if (animator == null)
              {
                  // The message is written before the trigger fires, so whatever the Error trigger
                  // runs can already read it.
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  // Returning here keeps the success trigger from also firing after Error.
                  return;
              }
              avatarOut.Value = animator.avatar;
			  // Unlike the error branch, no trigger name is passed here.
			  ActivateTrigger();				
       }
    }
	
    /// <summary>
    /// Replaces the Animator's avatar with the value from avatarIn and forwards the modified
    /// Animator.
    /// </summary>
    [VisualLogicBlock("avatar", "UnityEngine/Animator", ParentName="Animator Set")]
    [VisualLogicBlockDescription("Sets avatar (Avatar) property of Animator")]
    public class AnimatoravatarSet:LogicBlock
    {
       public Variable AnimatorIn;
       /// <summary>
       /// Expected to hold a UnityEngine.Avatar or null; it is read only after the Animator check
       /// passes.
       /// </summary>
       public Variable avatarIn;
       /// <summary>
       /// Receives the same Animator object that was modified, and only on success; on failure it
       /// keeps its earlier value.
       /// </summary>
       public Variable AnimatorOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              // The Animator is checked before avatarIn is touched, so a missing Animator never
              // leads to the cast below.
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // The reference cast lets null through, so a null input clears the avatar; a value
              // of another type throws here instead of reaching the Error trigger.
              animator.avatar = (UnityEngine.Avatar)avatarIn.Value;
              // Written after the assignment, so a block that reads AnimatorOut sees the Animator
              // with its new avatar already set.
              AnimatorOut.Value = animator;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the Boolean layersAffectMassCenter flag; the value is boxed into
    /// layersaffectmasscenterOut as it stands when In runs.
    /// </summary>
    [VisualLogicBlock("layersAffectMassCenter", "UnityEngine/Animator", ParentName="Animator Get")]
    [VisualLogicBlockDescription("Return layersAffectMassCenter (Boolean) property of Animator")]
    public class AnimatorlayersAffectMassCenterGet:LogicBlock
    {
       public Variable AnimatorIn;
       public Variable layersaffectmasscenterOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // Only the current value is copied; later changes on the Animator do not reach the
              // output until In runs again.
              layersaffectmasscenterOut.Value = animator.layersAffectMassCenter;
			  ActivateTrigger();				
       }
    }
	
    /// <summary>
    /// Assigns layersAffectMassCenter from a Boolean input and forwards the Animator.
    /// </summary>
    [VisualLogicBlock("layersAffectMassCenter", "UnityEngine/Animator", ParentName="Animator Set")]
    [VisualLogicBlockDescription("Sets layersAffectMassCenter (Boolean) property of Animator")]
    public class AnimatorlayersAffectMassCenterSet:LogicBlock
    {
       public Variable AnimatorIn;
       public Variable layersAffectMassCenterIn;
       public Variable AnimatorOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              // A missing Animator is caught here, but the bool input below has no matching check.
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // The explicit bool cast is unguarded, so a missing or non-bool value throws instead
              // of firing Error; a boxed true, for example, sets the flag.
              animator.layersAffectMassCenter = (bool)layersAffectMassCenterIn.Value;
              AnimatorOut.Value = animator;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads leftFeetBottomHeight, a Single, into leftfeetbottomheightOut.
    /// </summary>
    [VisualLogicBlock("leftFeetBottomHeight", "UnityEngine/Animator", ParentName="Animator Get")]
    [VisualLogicBlockDescription("Return leftFeetBottomHeight (Single) property of Animator")]
    public class AnimatorleftFeetBottomHeightGet:LogicBlock
    {
       public Variable AnimatorIn;
       public Variable leftfeetbottomheightOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // The float is copied by value, so the output is a snapshot taken at the moment In
              // runs.
              leftfeetbottomheightOut.Value = animator.leftFeetBottomHeight;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads rightFeetBottomHeight in the same way as the left-side block above.
    /// </summary>
    [VisualLogicBlock("rightFeetBottomHeight", "UnityEngine/Animator", ParentName="Animator Get")]
    [VisualLogicBlockDescription("Return rightFeetBottomHeight (Single) property of Animator")]
    public class AnimatorrightFeetBottomHeightGet:LogicBlock
    {
       public Variable AnimatorIn;
       public Variable rightfeetbottomheightOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // As on the left side, the value is copied once per activation and not kept in sync
              // with the Animator afterwards.
              rightfeetbottomheightOut.Value = animator.rightFeetBottomHeight;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the Boolean logWarnings flag of the Animator.
    /// </summary>
    [VisualLogicBlock("logWarnings", "UnityEngine/Animator", ParentName="Animator Get")]
    [VisualLogicBlockDescription("Return logWarnings (Boolean) property of Animator")]
    public class AnimatorlogWarningsGet:LogicBlock
    {
       public Variable AnimatorIn;
       public Variable logwarningsOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // A successful read leaves errorMessage untouched, so it may still carry text from
              // an earlier failure.
              logwarningsOut.Value = animator.logWarnings;
			  ActivateTrigger();				
       }
    }
	
    /// <summary>
    /// Assigns logWarnings from a Boolean input and forwards the Animator.
    /// </summary>
    [VisualLogicBlock("logWarnings", "UnityEngine/Animator", ParentName="Animator Set")]
    [VisualLogicBlockDescription("Sets logWarnings (Boolean) property of Animator")]
    public class AnimatorlogWarningsSet:LogicBlock
    {
       public Variable AnimatorIn;
       public Variable logWarningsIn;
       public Variable AnimatorOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // The same unguarded bool cast as in the other setters: a missing or non-bool input
              // throws rather than taking the Error path.
              animator.logWarnings = (bool)logWarningsIn.Value;
              // Only reached after the assignment succeeds, so AnimatorOut is never written when
              // the cast throws.
              AnimatorOut.Value = animator;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the Boolean fireEvents flag of the Animator.
    /// </summary>
    [VisualLogicBlock("fireEvents", "UnityEngine/Animator", ParentName="Animator Get")]
    [VisualLogicBlockDescription("Return fireEvents (Boolean) property of Animator")]
    public class AnimatorfireEventsGet:LogicBlock
    {
       public Variable AnimatorIn;
       public Variable fireeventsOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // The flag is copied as read; toggling it later through the Set block does not
              // update this output.
              fireeventsOut.Value = animator.fireEvents;
			  ActivateTrigger();				
       }
    }
	
    /// <summary>
    /// Assigns fireEvents from a Boolean input and forwards the Animator.
    /// </summary>
    [VisualLogicBlock("fireEvents", "UnityEngine/Animator", ParentName="Animator Set")]
    [VisualLogicBlockDescription("Sets fireEvents (Boolean) property of Animator")]
    public class AnimatorfireEventsSet:LogicBlock
    {
       public Variable AnimatorIn;
       public Variable fireEventsIn;
       public Variable AnimatorOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // Input is cast with no check, the same as in the other Boolean setters.
              animator.fireEvents = (bool)fireEventsIn.Value;
              AnimatorOut.Value = animator;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the enabled flag, which Animator inherits; the Obsolete attribute makes C# code that
    /// refers to this type directly get an obsolete warning.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of Animator")]
    [Obsolete]
    public class AnimatorenabledGet:LogicBlock
    {
       public Variable AnimatorIn;
       [Parameter(VariableType.Output, typeof(Boolean), Name="enabled")]
       public Variable enabledOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // Copies the current enabled state; no trigger other than the final one fires on
              // success.
              enabledOut.Value = animator.enabled;
			  ActivateTrigger();				
       }
    }
	
    /// <summary>
    /// Assigns the inherited enabled flag and forwards the Animator; it is marked Obsolete like its
    /// getter.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/Animator", ParentName="[Inherited] Animator Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of Animator")]
    [Obsolete]
    public class AnimatorenabledSet:LogicBlock
    {
       public Variable AnimatorIn;
       [Parameter(VariableType.Input, typeof(Boolean), Name="enabled")]
       public Variable enabledIn;
       public Variable AnimatorOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // An unguarded bool cast, so a missing input throws instead of firing Error.
              animator.enabled = (bool)enabledIn.Value;
              // The forwarded Animator already carries the new enabled state.
              AnimatorOut.Value = animator;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the Transform of the GameObject that the Animator is attached to, via the inherited
    /// transform property.
    /// </summary>
    [VisualLogicBlock("transform", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of Animator")]
    [Obsolete]
    public class AnimatortransformGet:LogicBlock
    {
       public Variable AnimatorIn;
       [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name="transform")]
       public Variable transformOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // The Transform reference is passed on, not copied, so blocks that change it
              // downstream act on the live Transform.
              transformOut.Value = animator.transform;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the inherited rigidbody property of the Animator.
    /// </summary>
    [VisualLogicBlock("rigidbody", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Animator")]
    [Obsolete]
    public class AnimatorrigidbodyGet:LogicBlock
    {
       public Variable AnimatorIn;
       [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
       public Variable rigidbodyOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // Whatever this property returns is written out unchanged, and success fires even if
              // it is null, since only the Animator is checked.
              rigidbodyOut.Value = animator.rigidbody;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the inherited rigidbody2D property; unlike its neighbouring inherited getters, this
    /// class carries no Obsolete attribute.
    /// </summary>
    [VisualLogicBlock("rigidbody2D", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Animator")]
    public class Animatorrigidbody2DGet:LogicBlock
    {
       public Variable AnimatorIn;
       [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name="rigidbody2D")]
       public Variable rigidbody2dOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // As with the other inherited getters, a null result still fires the success
              // trigger.
              rigidbody2dOut.Value = animator.rigidbody2D;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the inherited camera property of the Animator.
    /// </summary>
    [VisualLogicBlock("camera", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of Animator")]
    [Obsolete]
    public class AnimatorcameraGet:LogicBlock
    {
       public Variable AnimatorIn;
       public Variable cameraOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // The result is written as returned; a null camera is not treated as an error.
              cameraOut.Value = animator.camera;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the inherited light property of the Animator.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
    [VisualLogicBlockDescription("Return light (Light) property of Animator")]
    [Obsolete]
    public class AnimatorlightGet:LogicBlock
    {
       public Variable AnimatorIn;
       [Parameter(VariableType.Output, typeof(UnityEngine.Light), Name="light")]
       public Variable lightOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // Success fires after this write whether or not a value came back.
              lightOut.Value = animator.light;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the inherited animation property of the Animator.
    /// </summary>
    [VisualLogicBlock("animation", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of Animator")]
    [Obsolete]
    public class AnimatoranimationGet:LogicBlock
    {
       public Variable AnimatorIn;
       [Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name="animation")]
       public Variable animationOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // Whatever comes back, null included, is stored and followed by the success trigger.
              animationOut.Value = animator.animation;
			  ActivateTrigger();				
       }
    }
	

    /// <summary>
    /// Reads the inherited constantForce property of the Animator.
    /// </summary>
    [VisualLogicBlock("constantForce", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Animator")]
    [Obsolete]
    public class AnimatorconstantForceGet:LogicBlock
    {
       public Variable AnimatorIn;
       [Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name="constantForce")]
       public Variable constantforceOut;
       [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
       public Variable errorMessage;        
       
       public override void OnInitializeDefaultData()
       {
           RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
       }
       
       
       [EntryTrigger]
       public void In()
       {
              UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
              if (animator == null)
              {
                  errorMessage.Value = "Animator is NULL";
                  ActivateTrigger("Error");
                  return;
              }
              // As in every getter here, only the Animator is validated, so a null result still
              // ends on the success trigger.
              constantforceOut.Value = animator.constantForce;
			  ActivateTrigger();				
       }
    }
	
}
