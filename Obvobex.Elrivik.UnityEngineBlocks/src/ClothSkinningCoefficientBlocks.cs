/*
 * Wraps the four float fields of Unity's ClothSkinningCoefficient struct as visual logic blocks,
 * with a Get and a Set for each field. Get blocks have no entry trigger. They supply their output
 * on demand through the method that ParameterEvents names as the value delegate, and they read the
 * field from whatever the input variable holds at that moment. Set blocks run when In is
 * triggered: they unbox a copy of the struct, change one field, store the copy in the output
 * variable, and then fire the default trigger followed by the custom triggers. Because the struct
 * is copied, the changed value exists only in ClothSkinningCoefficientOut, and the input variable
 * keeps the old one.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
        [VisualLogicBlockDescription("Return maxDistance (Single) field of ClothSkinningCoefficient")]
        [VisualLogicBlock("maxDistance", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Get")]
        public class ClothSkinningCoefficientmaxDistanceGet : LogicBlock
        {
            public Variable ClothSkinningCoefficientIn ;

           /// <summary>
           /// The delegate is named by this string, which matches the method below, so renaming the
           /// method requires changing the string as well.
           /// </summary>
           [ParameterEvents (OnGetValueDelegate = "maxdistanceOutOut_onGetValue")]
            public Variable maxdistanceOut ;

            public void maxdistanceOutOut_onGetValue (VariableEventArgs args)
                {
                // Evaluated each time the output is read, so it reflects the current input. A null
                // input throws NullReferenceException and a value of another type throws
                // InvalidCastException, because these blocks have no Error path.
                args.variableValue = ((ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value).maxDistance;
                }
            }

        [VisualLogicBlock("maxDistance", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Set")]
        [VisualLogicBlockDescription("Sets maxDistance (Single) field of ClothSkinningCoefficient")]
        public class ClothSkinningCoefficientmaxDistanceSet : LogicBlock
        {
            public Variable ClothSkinningCoefficientIn ;
            public Variable maxDistanceIn ;
            public Variable ClothSkinningCoefficientOut ;

            [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            // Only "Exit" is registered; unlike the CircleCollider2D blocks there is no "Error"
            // output, so a bad input surfaces as an exception thrown from In.
            RegisterOutputTrigger("Exit");
        }

            [EntryTrigger]
            public void In ()
            {
                // Unboxing creates a local copy of the struct; the next assignment edits only that
                // copy, never the value still held by ClothSkinningCoefficientIn.
                ClothSkinningCoefficient ClothSkinningCoefficientTemp = (ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value;
                // Needs a boxed float: a boxed double 0.5 throws InvalidCastException here instead
                // of converting to 0.5f.
                ClothSkinningCoefficientTemp.maxDistance = (System.Single)maxDistanceIn.Value;
                // Boxing the edited copy into the output is the only way the change reaches other
                // blocks; anything that reads ClothSkinningCoefficientIn afterwards still sees the
                // old maxDistance.
                ClothSkinningCoefficientOut.Value = ClothSkinningCoefficientTemp;
                ActivateTrigger();
                // Fires after the default trigger, once the output has already been stored, so
                // every block that reacts can read the updated struct.
                ActivateCustomTriggers();
                }

        /// <summary>
        /// Returning true matches the ActivateCustomTriggers call in In; every Set block in this
        /// file does the same.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

        [VisualLogicBlockDescription("Return maxDistanceBias (Single) field of ClothSkinningCoefficient")]
        [VisualLogicBlock("maxDistanceBias", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Get")]
        public class ClothSkinningCoefficientmaxDistanceBiasGet : LogicBlock
        {
            public Variable ClothSkinningCoefficientIn ;

           [ParameterEvents (OnGetValueDelegate = "maxdistancebiasOutOut_onGetValue")]
            public Variable maxdistancebiasOut ;

            public void maxdistancebiasOutOut_onGetValue (VariableEventArgs args)
                {
                // Like the other getters, this reads the field from the current input on each
                // request and throws if the input is null or not a ClothSkinningCoefficient.
                args.variableValue = ((ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value).maxDistanceBias;
                }
            }

        [VisualLogicBlock("maxDistanceBias", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Set")]
        [VisualLogicBlockDescription("Sets maxDistanceBias (Single) field of ClothSkinningCoefficient")]
        public class ClothSkinningCoefficientmaxDistanceBiasSet : LogicBlock
        {
            public Variable ClothSkinningCoefficientIn ;
            public Variable maxDistanceBiasIn ;
            public Variable ClothSkinningCoefficientOut ;

            [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
        }

            [EntryTrigger]
            public void In ()
            {
                ClothSkinningCoefficient ClothSkinningCoefficientTemp = (ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value;
                ClothSkinningCoefficientTemp.maxDistanceBias = (System.Single)maxDistanceBiasIn.Value;
                // The new bias reaches later blocks only through this output, because the edit was
                // made on an unboxed copy.
                ClothSkinningCoefficientOut.Value = ClothSkinningCoefficientTemp;
                ActivateTrigger();
                ActivateCustomTriggers();
                }

        /// <summary>
        /// Returns true, in step with the ActivateCustomTriggers call that follows ActivateTrigger
        /// in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

        [VisualLogicBlock("collisionSphereRadius", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Get")]
        [VisualLogicBlockDescription("Return collisionSphereRadius (Single) field of ClothSkinningCoefficient")]
        public class ClothSkinningCoefficientcollisionSphereRadiusGet : LogicBlock
        {
            public Variable ClothSkinningCoefficientIn ;

           [ParameterEvents (OnGetValueDelegate = "collisionsphereradiusOutOut_onGetValue")]
            public Variable collisionsphereradiusOut ;

            public void collisionsphereradiusOutOut_onGetValue (VariableEventArgs args)
                {
                // No caching or checks: each read unboxes the input again and returns its
                // collisionSphereRadius.
                args.variableValue = ((ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value).collisionSphereRadius;
                }
            }

        [VisualLogicBlockDescription("Sets collisionSphereRadius (Single) field of ClothSkinningCoefficient")]
        [VisualLogicBlock("collisionSphereRadius", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Set")]
        public class ClothSkinningCoefficientcollisionSphereRadiusSet : LogicBlock
        {
            public Variable ClothSkinningCoefficientIn ;
            public Variable collisionSphereRadiusIn ;
            public Variable ClothSkinningCoefficientOut ;

            [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
        }

            [EntryTrigger]
            public void In ()
            {
                ClothSkinningCoefficient ClothSkinningCoefficientTemp = (ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value;
                // The input must be a boxed float; for example, a boxed int 1 throws
                // InvalidCastException rather than becoming 1f.
                ClothSkinningCoefficientTemp.collisionSphereRadius = (System.Single)collisionSphereRadiusIn.Value;
                ClothSkinningCoefficientOut.Value = ClothSkinningCoefficientTemp;
                ActivateTrigger();
                // Runs last, after the output holds the copy with the new collisionSphereRadius.
                ActivateCustomTriggers();
                }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

        [VisualLogicBlock("collisionSphereDistance", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Get")]
        [VisualLogicBlockDescription("Return collisionSphereDistance (Single) field of ClothSkinningCoefficient")]
        public class ClothSkinningCoefficientcollisionSphereDistanceGet : LogicBlock
        {
            public Variable ClothSkinningCoefficientIn ;

           [ParameterEvents (OnGetValueDelegate = "collisionspheredistanceOutOut_onGetValue")]
            public Variable collisionspheredistanceOut ;

            public void collisionspheredistanceOutOut_onGetValue (VariableEventArgs args)
                {
                // Reads from the current input value each time it is called, so swapping the input
                // struct changes what later reads return.
                args.variableValue = ((ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value).collisionSphereDistance;
                }
            }

        [VisualLogicBlock("collisionSphereDistance", "UnityEngine/ClothSkinningCoefficient", ParentName = "ClothSkinningCoefficient Set")]
        [VisualLogicBlockDescription("Sets collisionSphereDistance (Single) field of ClothSkinningCoefficient")]
        public class ClothSkinningCoefficientcollisionSphereDistanceSet : LogicBlock
        {
            public Variable ClothSkinningCoefficientIn ;
            public Variable collisionSphereDistanceIn ;
            public Variable ClothSkinningCoefficientOut ;

            [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
        }

            [EntryTrigger]
            public void In ()
            {
                ClothSkinningCoefficient ClothSkinningCoefficientTemp = (ClothSkinningCoefficient)ClothSkinningCoefficientIn.Value;
                // Only the local copy changes here; the struct boxed in ClothSkinningCoefficientIn
                // keeps its old collisionSphereDistance.
                ClothSkinningCoefficientTemp.collisionSphereDistance = (System.Single)collisionSphereDistanceIn.Value;
                ClothSkinningCoefficientOut.Value = ClothSkinningCoefficientTemp;
                ActivateTrigger();
                ActivateCustomTriggers();
                }

        /// <summary>
        /// Returns true, as every Set block in this file does, to match the ActivateCustomTriggers
        /// call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
