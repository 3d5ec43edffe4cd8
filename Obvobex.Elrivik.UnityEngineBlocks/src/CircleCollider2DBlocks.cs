/*
 * Exposes members of a Unity CircleCollider2D as visual logic blocks, one class for each read or
 * write of a property. Every block runs the same path: its entry trigger In casts the input
 * variable to CircleCollider2D, and if that fails it writes a fixed message to errorMessage and
 * fires the "Error" output without touching any component. On success a Get block copies the
 * property into its output variable. A Set block instead writes the input value into the component
 * and passes the same component reference out, so later blocks can keep working on it. Both
 * outputs, "Exit" and "Error", are registered in OnInitializeDefaultData, and In activates "Error"
 * by that name.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
  { 

        [VisualLogicBlock("center", "UnityEngine/CircleCollider2D", ParentName = "CircleCollider2D Get")]
        [VisualLogicBlockDescription("Return center (Vector2) property of CircleCollider2D")]
        public class CircleCollider2DcenterGet : LogicBlock
        {
            /// <summary>
            /// Expected to hold a CircleCollider2D; null, a destroyed component or a value of any
            /// other type sends In down the Error path.
            /// </summary>
            public Variable CircleCollider2DIn ;

            public Variable centerOut ;

           [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            // In activates "Error" by name, so the spelling here and in the ActivateTrigger call
            // must match.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

            [EntryTrigger]
            public void In ()
                {
               // The as cast yields null instead of throwing when the value has another type, so
               // one null check covers both a missing and a mistyped input; Unity's overloaded
               // equality also makes a destroyed collider compare equal to null.
               CircleCollider2D CircleCollider2DWork = CircleCollider2DIn.Value as CircleCollider2D;
               if (CircleCollider2DWork == null)
               {
                   errorMessage.Value = "CircleCollider2D is NULL";
                   // The early return keeps the success trigger from firing after an error, so
                   // only one of the two paths runs per entry.
                   ActivateTrigger("Error");
                   return;
              }
              // center is a Vector2 value, so the output holds a snapshot; later changes to the
              // collider do not update it.
              centerOut.Value = CircleCollider2DWork.center;
              // Called without a name on the success path, unlike the named "Error" activation
              // above.
              ActivateTrigger();
              }
          }

        [VisualLogicBlock("center", "UnityEngine/CircleCollider2D", ParentName = "CircleCollider2D Set")]
        [VisualLogicBlockDescription("Sets center (Vector2) property of CircleCollider2D")]
        public class CircleCollider2DcenterSet : LogicBlock
        {
            public Variable CircleCollider2DIn ;

            public Variable centerIn ;
            public Variable CircleCollider2DOut ;

            [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

            [EntryTrigger]
            public void In ()
                {
               CircleCollider2D CircleCollider2DWork = CircleCollider2DIn.Value as CircleCollider2D;
               if (CircleCollider2DWork == null)
               {
                   errorMessage.Value = "CircleCollider2D is NULL";
                   ActivateTrigger("Error");
                   return;
              }
              // This unboxing cast runs only after the null check, so a missing collider is
              // reported through Error. A centerIn that holds null, or anything other than a boxed
              // Vector2 such as a boxed Vector3, throws here and never reaches Error.
              CircleCollider2DWork.center = (Vector2)centerIn.Value;
              // Passes on the same component reference that was just modified, so a chain of Set
              // blocks can edit one collider in sequence.
              CircleCollider2DOut.Value = CircleCollider2DWork;
              ActivateTrigger();
              }
          }

        [VisualLogicBlock("radius", "UnityEngine/CircleCollider2D", ParentName = "CircleCollider2D Get")]
        [VisualLogicBlockDescription("Return radius (Single) property of CircleCollider2D")]
        public class CircleCollider2DradiusGet : LogicBlock
        {
            public Variable CircleCollider2DIn ;

            [Parameter(VariableType.Output, typeof(System.Single), Name="radius")]
            public Variable radiusOut ;

           [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

            [EntryTrigger]
            public void In ()
                {
               CircleCollider2D CircleCollider2DWork = CircleCollider2DIn.Value as CircleCollider2D;
               if (CircleCollider2DWork == null)
               {
                   errorMessage.Value = "CircleCollider2D is NULL";
                   ActivateTrigger("Error");
                   return;
              }
              // Reads the property into a boxed float that downstream blocks receive through
              // radiusOut; no other arithmetic is applied.
              radiusOut.Value = CircleCollider2DWork.radius;
              ActivateTrigger();
              }
          }

        [VisualLogicBlock("radius", "UnityEngine/CircleCollider2D", ParentName = "CircleCollider2D Set")]
        [VisualLogicBlockDescription("Sets radius (Single) property of CircleCollider2D")]
        public class CircleCollider2DradiusSet : LogicBlock
        {
            public Variable CircleCollider2DIn ;

            [Parameter(VariableType.Input, typeof(System.Single), Name="radius")]
            public Variable radiusIn ;
            public Variable CircleCollider2DOut ;

            [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

            [EntryTrigger]
            public void In ()
                {
               CircleCollider2D CircleCollider2DWork = CircleCollider2DIn.Value as CircleCollider2D;
               if (CircleCollider2DWork == null)
               {
                   errorMessage.Value = "CircleCollider2D is NULL";
                   ActivateTrigger("Error");
                   return;
              }
              // Unboxing must match the type exactly. A boxed double 2.0 or a boxed int 2 throws
              // InvalidCastException rather than becoming 2f, so radiusIn must already carry a
              // float.
              CircleCollider2DWork.radius = (System.Single)radiusIn.Value;
              CircleCollider2DOut.Value = CircleCollider2DWork;
              ActivateTrigger();
              }
          }

        /// <summary>
        /// The "[Inherited]" parent groups this block with members that are reached through the
        /// Collider2D base class, as the cast in In shows.
        /// </summary>
        [VisualLogicBlock("isTrigger", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
        [VisualLogicBlockDescription("Return isTrigger (Boolean) property of CircleCollider2D")]
        public class CircleCollider2DisTriggerGet : LogicBlock
        {
            public Variable CircleCollider2DIn ;

            [Parameter(VariableType.Output, typeof(System.Boolean), Name="isTrigger")]
            public Variable istriggerOut ;

           [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

            [EntryTrigger]
            public void In ()
                {
               CircleCollider2D CircleCollider2DWork = CircleCollider2DIn.Value as CircleCollider2D;
               if (CircleCollider2DWork == null)
               {
                   errorMessage.Value = "CircleCollider2D is NULL";
                   ActivateTrigger("Error");
                   return;
              }
              // The upcast to Collider2D always succeeds and only makes explicit that isTrigger is
              // read through the base class.
              istriggerOut.Value = ((Collider2D)CircleCollider2DWork).isTrigger;
              ActivateTrigger();
              }
          }

        [VisualLogicBlock("isTrigger", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Set")]
        [VisualLogicBlockDescription("Sets isTrigger (Boolean) property of CircleCollider2D")]
        public class CircleCollider2DisTriggerSet : LogicBlock
        {
            public Variable CircleCollider2DIn ;

            [Parameter(VariableType.Input, typeof(System.Boolean), Name="isTrigger")]
            public Variable isTriggerIn ;
            public Variable CircleCollider2DOut ;

            [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

            [EntryTrigger]
            public void In ()
                {
               CircleCollider2D CircleCollider2DWork = CircleCollider2DIn.Value as CircleCollider2D;
               if (CircleCollider2DWork == null)
               {
                   errorMessage.Value = "CircleCollider2D is NULL";
                   ActivateTrigger("Error");
                   return;
              }
              ((Collider2D)CircleCollider2DWork).isTrigger = (bool)isTriggerIn.Value;
              // The line above unboxes isTriggerIn to bool after the collider check has already
              // passed, so a null or non-bool value throws instead of firing Error; only after it
              // succeeds is the unchanged reference passed out.
              CircleCollider2DOut.Value = CircleCollider2DWork;
              ActivateTrigger();
              }
          }

        [VisualLogicBlock("attachedRigidbody", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
        [VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody2D) property of CircleCollider2D")]
        public class CircleCollider2DattachedRigidbodyGet : LogicBlock
        {
            public Variable CircleCollider2DIn ;

            public Variable attachedrigidbodyOut ;

           [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
            public Variable errorMessage = null;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

            [EntryTrigger]
            public void In ()
                {
               CircleCollider2D CircleCollider2DWork = CircleCollider2DIn.Value as CircleCollider2D;
               if (CircleCollider2DWork == null)
               {
                   errorMessage.Value = "CircleCollider2D is NULL";
                   ActivateTrigger("Error");
                   return;
              }
              // attachedRigidbody is null when no Rigidbody2D is attached, yet this path still
              // fires the success trigger, so a null output here does not mean an error.
              attachedrigidbodyOut.Value = ((Collider2D)CircleCollider2DWork).attachedRigidbody;
              ActivateTrigger();
              }
          }
}
