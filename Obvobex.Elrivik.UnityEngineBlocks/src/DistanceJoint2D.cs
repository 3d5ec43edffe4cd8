/*
 * Wraps members of a Unity DistanceJoint2D component as visual logic blocks, with one class per
 * property read, property write or method call. Each block registers Exit and Error output
 * triggers when its default data is initialized. Its entry method casts the incoming variable to
 * DistanceJoint2D, and when that yields null it writes a message and fires Error. Otherwise it
 * reads, assigns or invokes one member, stores the outcome in its output variables and fires the
 * argument-less trigger. Setter blocks also pass the same component instance on through an output
 * variable, so later blocks can keep working on it.
 */
using System.Linq;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
	using VisualLogicBlockDescriptionAttribute = Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute;

  
    /// <summary>
    /// Obsolete flags this class so any C# reference to it raises a warning; the block's run-time
    /// behaviour is unaffected by the attribute.
    /// </summary>
    [VisualLogicBlock("networkView", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DnetworkViewGet : LogicBlock
    {
        /// <summary>
        /// Holds the component to read from; the as-cast in In turns any value that is not a
        /// DistanceJoint2D, including null, into the Error path rather than an exception.
        /// </summary>
        public Variable DistanceJoint2DIn;
        
        /// <summary>
        /// Written only on the success path, so after an Error exit it keeps whatever an earlier
        /// run stored.
        /// </summary>
        [Parameter(VariableType.Out, typeof (NetworkView), Name = "networkView")]
        public Variable networkviewOut;
        /// <summary>
        /// Set only on the failure path; a successful run leaves an earlier message in place rather
        /// than clearing it.
        /// </summary>
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the two exits that In fires; the string "Error" here has to match the one
        /// passed to ActivateTrigger so the failure branch reaches a registered output.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Every call leaves through one of the two triggers.
            
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            // Because rawobj is typed as a Unity object, this comparison uses Unity's overloaded
            // inequality, so a component that has been destroyed also counts as missing, not just
            // a null reference.
            bool valid = rawobj != null;
            
            if(!valid)
            {
                // The message is stored before the trigger fires so whatever runs from the Error
                // output can already read it.
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // Whatever the property returns, null included, is passed on as a success; only a
                // missing joint leads to Error.
                var _networkviewOut = rawobj.networkView;
                
                // Output is assigned before the trigger so downstream blocks reached from it see
                // the new value.
                networkviewOut.Value = _networkviewOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Same shape as the networkView getter above: cast the input, fail to Error on a missing
    /// joint, otherwise copy one property to the output.
    /// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DguiTextureGet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Out, typeof (GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // guiTexture is read through the inherited Component shortcut, so the result
                // refers to a component on the same GameObject, not to the joint itself.
                var _guitextureOut = rawobj.guiTexture;
                
                guitextureOut.Value = _guitextureOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// The output type here is the 3D Collider; the Collider2D getter below is a separate block
    /// with its own output type.
    /// </summary>
    [VisualLogicBlock("collider", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DcolliderGet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Out, typeof (Collider), Name = "collider")]
        public Variable colliderOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // A null collider is stored and reported through the normal exit, exactly like a
                // found one.
                var _colliderOut = rawobj.collider;
                
                colliderOut.Value = _colliderOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Unlike most of its neighbours this getter carries no Obsolete attribute, so referencing it
    /// from C# raises no warning; the run-time logic is identical.
    /// </summary>
    [VisualLogicBlock("collider2D", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of DistanceJoint2D")]
    public class DistanceJoint2Dcollider2DGet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Out, typeof (Collider2D), Name = "collider2D")]
        public Variable collider2dOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // Null from this property still counts as success; only a missing joint routes to
                // Error.
                var _collider2dOut = rawobj.collider2D;
                
                collider2dOut.Value = _collider2dOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Another obsolete inherited getter; its entry method differs from the others only in which
    /// property it reads and which output it fills.
    /// </summary>
    [VisualLogicBlock("hingeJoint", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DhingeJointGet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Out, typeof (HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // The 3D HingeJoint shortcut is read as is; a null result is written to the output
                // and the block still exits normally.
                var _hingejointOut = rawobj.hingeJoint;
                
                hingejointOut.Value = _hingejointOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Obsolete inherited getter for the particleEmitter shortcut, built the same way as the
    /// getters above.
    /// </summary>
    [VisualLogicBlock("particleEmitter", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DparticleEmitterGet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Out, typeof (ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // The value is copied straight into the output with no further checks.
                var _particleemitterOut = rawobj.particleEmitter;
                
                particleemitterOut.Value = _particleemitterOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Like the Collider2D getter, this block is not marked Obsolete.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of DistanceJoint2D")]
    public class DistanceJoint2DparticleSystemGet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Out, typeof (ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // A null particle system is passed on as a normal result.
                var _particlesystemOut = rawobj.particleSystem;
                
                particlesystemOut.Value = _particlesystemOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// gameObject gives the GameObject the joint is attached to, which other blocks can then query
    /// directly.
    /// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DgameObjectGet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Out, typeof (GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // Read only after the null check, so a destroyed joint never reaches this property
                // access.
                var _gameobjectOut = rawobj.gameObject;
                
                gameobjectOut.Value = _gameobjectOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Getter for the inherited tag string; a matching setter block follows.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return tag (String) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DtagGet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Out, typeof (string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // The tag read here is the owning GameObject's tag, shared by every component on
                // that object; the tag setter below changes it for all of them.
                var _tagOut = rawobj.tag;
                
                tagOut.Value = _tagOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Setter blocks differ from getters: they take the new value as an input and hand the same
    /// joint on through DistanceJoint2DOut instead of a property output.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DtagSet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Input, typeof (string), Name = "tag")]
        public Variable tagIn;
        /// <summary>
        /// Receives the very instance that was modified, so a chain of setter blocks keeps working
        /// on one component.
        /// </summary>
        public Variable DistanceJoint2DOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The joint is validated before the new value is read, so a missing joint reports
            // Error even if tagIn holds something unusable.
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // A direct cast: null passes through as a null string, while a value of any other
                // type throws InvalidCastException, which this method does not catch, so neither
                // trigger fires.
                var _tagIn = (string)tagIn.Value;
                
                
                // Unity throws when the tag is not defined in the project's tag list; that
                // exception also propagates out before the output or trigger is touched.
                rawobj.tag = _tagIn;
                // Set after the assignment so the instance is only published once the change has
                // gone through.
                DistanceJoint2DOut.Value = rawobj;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Getter for the inherited name string, paired with the name setter that follows.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return name (String) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DnameGet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Out, typeof (string), Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // The name belongs to the owning GameObject, so every component on it reports the
                // same string.
                var _nameOut = rawobj.name;
                
                nameOut.Value = _nameOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Name setter, same flow as the tag setter: validate the joint, cast the input, assign,
    /// forward the instance.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Set")]
    [VisualLogicBlockDescription("Sets name (String) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DnameSet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Input, typeof (string), Name = "name")]
        public Variable nameIn;
        public Variable DistanceJoint2DOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // A null input casts to a null string; a non-string value throws here before any
                // assignment happens.
                var _nameIn = (string)nameIn.Value;
                
                
                // Renaming through the component renames its GameObject as well, since a
                // component's name is that of its object.
                rawobj.name = _nameIn;
                // Forwarded only after the rename, so downstream blocks see the updated object.
                DistanceJoint2DOut.Value = rawobj;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Getter for the component's own hideFlags value.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DhideFlagsGet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Out, typeof (HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // HideFlags is a flags enum, so the value read may combine several bits, for
                // example HideInHierarchy together with NotEditable; it is stored boxed in the
                // output.
                var _hideflagsOut = rawobj.hideFlags;
                
                hideflagsOut.Value = _hideflagsOut;
                
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Setter counterpart of the hideFlags getter, following the same validate, assign, forward
    /// order.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of DistanceJoint2D")]
    [Obsolete()]
    public class DistanceJoint2DhideFlagsSet : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        
        [Parameter(VariableType.Input, typeof (HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable DistanceJoint2DOut;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.DistanceJoint2D rawobj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            bool valid = rawobj != null;
            
            if(!valid)
            {
                errorMessage.Value = "DistanceJoint2D is NULL";
                
                
                ActivateTrigger("Error");
                return;
            } else if (valid) {
                
                // Unboxing cast: a null input throws NullReferenceException, and a boxed value of
                // an unrelated type such as a string throws InvalidCastException, in both cases
                // before the property is changed.
                var _hideFlagsIn = (UnityEngine.HideFlags)hideFlagsIn.Value;
                
                
                // hideFlags belongs to this component object alone, unlike tag and name, so other
                // components on the same GameObject are unaffected.
                rawobj.hideFlags = _hideFlagsIn;
                // Same chaining rule as the other setters: the instance goes out only after the
                // assignment has succeeded.
                DistanceJoint2DOut.Value = rawobj;
                ActivateTrigger();
                return;
            }
        }
    }

  
    /// <summary>
    /// Method-call block: forwards a time step to the joint, returns what Unity computes as a
    /// Vector2, and echoes the time step as a second output.
    /// </summary>
    [VisualLogicBlock("GetReactionForce", "UnityEngine/DistanceJoint2D", ParentName = "DistanceJoint2D Do")]
    [VisualLogicBlockDescription(@"DistanceJoint2D.GetReactionForce()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - timeStep (Single)

Output parameters:
 - timeStep (Single)
 - result (Vector2)
")]
    public class DistanceJoint2DGetReactionForceDo : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Expected to hold a boxed float; it is unboxed with a direct cast in In.
        /// </summary>
        public Variable timeStepIn;
        /// <summary>
        /// Receives the same boxed object that came in on timeStepIn, unchanged.
        /// </summary>
        public Variable timeStepOut;
        
        [Parameter(VariableType.Out, typeof (Vector2), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Same as-cast and Unity null handling as the property blocks, written as a single
            // guard with an early return.
            var obj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
			
            if(null == obj) 
            {
                // This wording differs from the property blocks' message, so anything matching on
                // the text must handle both forms.
                errorMessage.Value = "DistanceJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing to Single needs an exact float: a boxed 0.02f works, but a boxed double
            // 0.02 or int 1 throws InvalidCastException and null throws NullReferenceException,
            // each before either output is written or a trigger fires.
            result.Value = obj.GetReactionForce((System.Single)timeStepIn.Value);
			// Copied after result, so when the call throws, neither output has changed.
			timeStepOut.Value = timeStepIn.Value;
            ActivateTrigger();
        }
    }

  
    /// <summary>
    /// Torque counterpart of the force block above, with a scalar result instead of a Vector2.
    /// </summary>
    [VisualLogicBlock("GetReactionTorque", "UnityEngine/DistanceJoint2D", ParentName = "DistanceJoint2D Do")]
    [VisualLogicBlockDescription(@"DistanceJoint2D.GetReactionTorque()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - timeStep (Single)

Output parameters:
 - timeStep (Single)
 - result (Single)
")]
    public class DistanceJoint2DGetReactionTorqueDo : LogicBlock
    {
        public Variable DistanceJoint2DIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable timeStepIn;
        public Variable timeStepOut;
        /// <summary>
        /// Receives the computed torque as a boxed float.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            var obj = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
			
            if(null == obj) 
            {
                errorMessage.Value = "DistanceJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Same unboxing rule as the force block: timeStepIn must hold an exact float, for
            // example 0.02f; the returned torque is a single float.
            result.Value = obj.GetReactionTorque((System.Single)timeStepIn.Value);
			// Echoes the time step only after the torque has been computed and stored.
			timeStepOut.Value = timeStepIn.Value;
            ActivateTrigger();
        }
    }

} // end of namespace
