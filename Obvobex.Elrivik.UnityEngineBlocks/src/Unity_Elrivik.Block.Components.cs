/*
 * Exposes methods that BoxCollider inherits from Component as visual logic blocks, one class per
 * method overload. Each block takes its inputs from public Variable fields, calls one Unity method
 * on the collider, copies its inputs to matching output Variables, stores any result and then
 * fires a trigger. Parameter attributes give each slot its direction, type and display name. The
 * two class-level attributes give the block's name, category and help text. Each block registers
 * its triggers in OnInitializeDefaultData, and In is its entry point. Most blocks reject a missing
 * or non-BoxCollider target through the Error trigger; instances share no state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Obsolete makes the compiler warn wherever this type is referenced; the block itself runs
    /// unchanged. The description string is a plain-text summary of the wrapped call and its input
    /// and output slots.
    /// </summary>
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInChildren", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    public class BoxColliderGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Input slot for the collider the call runs on; In reads it as a BoxCollider and sends
        /// anything else to Error.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        /// <summary>
        /// Written only on the error path, always with the same fixed text, so after a successful
        /// run it still holds any earlier message.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Component type to search for, passed to Unity without a check of its own.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        /// <summary>
        /// Echo of tIn, written only after a successful call.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Must hold a boxed Boolean: In unboxes it with a direct cast, so null or any other type
        /// throws rather than taking the Error trigger.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
        /// <summary>
        /// Receives the array Unity returns; GetComponentsInChildren also searches the collider's
        /// own GameObject, and the array is empty when nothing matches.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        /// <summary>
        /// Two outgoing triggers: In fires Error by name when the target check fails and otherwise
        /// calls the argument-less ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                        // The as-cast turns an empty slot or a value of another type into null.
                        // Unity's overloaded == on a BoxCollider also treats a destroyed collider
                        // as null. All three cases therefore end here.
                        if ((BoxColliderIn.Value as UnityEngine.BoxCollider) == null)
            {
                // The message is set before Error fires so anything run from that trigger can read
                // it. The return leaves result and the echo outputs at their previous values.
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                // The direct cast cannot fail here, because the check above has already confirmed
                // the type.
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // With includeInactive false, children on inactive GameObjects are skipped; true
                // returns them too. The unboxing cast runs before the call, so bad input throws
                // before Unity is reached.
                this.result.Value = boxCollider.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
                // Outputs are written only after the Unity call returns, so if it throws they keep
                // their old values.
                this.tOut.Value = (System.Type)tIn.Value;
                this.includeInactiveOut.Value = (System.Boolean)includeInactiveIn.Value;
                // Fired last so any block run from it already sees result and the echoed inputs.
                ActivateTrigger();
        }
    }
    /// <summary>
    /// Same shape as the other blocks here, wrapping the single-result GetComponentInParent(Type)
    /// overload.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentInParent", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.GetComponentInParent()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [System.Obsolete]
    public class BoxColliderGetComponentInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Input slot for the target collider, checked in In before use.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        /// <summary>
        /// Only written when the target check fails.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Type to look for on the collider's GameObject and its ancestors.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        /// <summary>
        /// Copy of tIn set after the call succeeds.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Holds the first match on the collider's own GameObject or its nearest ancestor that has
        /// one. It is null when none match, and that null still leaves on the normal trigger, not
        /// on Error.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        /// <summary>
        /// Same trigger pair as the other checked blocks; Error is the only one named in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                        // Rejects empty, wrongly typed or destroyed collider values before any
                        // Unity call.
                        if ((BoxColliderIn.Value as UnityEngine.BoxCollider) == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // Unity walks from the collider's GameObject up through its parents and stops at
                // the first component of the given type.
                this.result.Value = boxCollider.GetComponentInParent((System.Type)tIn.Value);
                this.tOut.Value = (System.Type)tIn.Value;
                // Reached only after result and tOut have been set.
                ActivateTrigger();
        }
    }
    /// <summary>
    /// This block and the one after it share the name GetComponentsInParent in the same category.
    /// This one has no includeInactive input; the next one adds it.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInParent", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    public class BoxColliderGetComponentsInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Target collider; In sends non-BoxCollider values to Error.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        /// <summary>
        /// Set only on the error path.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Type to collect from the collider's GameObject and every ancestor.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Array of every match, ordered from the collider's own GameObject upward, or empty when
        /// none match.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        /// <summary>
        /// Registers Exit and Error, as in the sibling blocks.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                        // The same null, type and destroyed-object check as the other checked
                        // blocks.
                        if ((BoxColliderIn.Value as UnityEngine.BoxCollider) == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // Without an includeInactive argument Unity uses false, so components on inactive
                // ancestors are left out.
                this.result.Value = boxCollider.GetComponentsInParent((System.Type)tIn.Value);
                // Echo written after the call, so a throwing call leaves it unchanged.
                this.tOut.Value = (System.Type)tIn.Value;
                ActivateTrigger();
        }
    }
    /// <summary>
    /// Overload with includeInactive: for example, a matching component on an inactive grandparent
    /// appears in result only when that input is true.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInParent", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    public class BoxColliderGetComponentsInParentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Target collider slot for this overload.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Must hold a boxed Boolean; the direct unboxing in In throws on null.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
        /// <summary>
        /// All matches from the collider's GameObject and its ancestors, filtered by
        /// includeInactive.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                        // Stops before any unboxing, so a bad collider reaches Error even when the
                        // other inputs are also invalid.
                        if ((BoxColliderIn.Value as UnityEngine.BoxCollider) == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // Both inputs are cast before Unity runs; a non-Boolean includeInactive throws
                // here and no output is written.
                this.result.Value = boxCollider.GetComponentsInParent((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
                this.tOut.Value = (System.Type)tIn.Value;
                // Echoes the same unboxed flag that was passed to Unity.
                this.includeInactiveOut.Value = (System.Boolean)includeInactiveIn.Value;
                ActivateTrigger();
        }
    }
    /// <summary>
    /// Wraps GetComponents(Type), which returns a new array rather than filling a caller's list.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.GetComponents()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponents", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    [System.Obsolete]
    public class BoxColliderGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Target collider; non-BoxCollider values go to Error.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Type to match on the collider's own GameObject.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        /// <summary>
        /// Fresh array from Unity on each run.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                        // The same three-way rejection as the sibling blocks: empty slot, other
                        // type or destroyed collider.
                        if ((BoxColliderIn.Value as UnityEngine.BoxCollider) == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // Searches only the collider's own GameObject, not its parents or children.
                // Example: a type of Collider matches this BoxCollider itself, so result has at
                // least one element.
                this.result.Value = boxCollider.GetComponents((System.Type)typeIn.Value);
                // Passed through only after the array has been stored.
                this.typeOut.Value = (System.Type)typeIn.Value;
                ActivateTrigger();
        }
    }
    /// <summary>
    /// List-filling overload of GetComponents: matches are written into a list that the caller
    /// supplies.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.GetComponents()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponents", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    [System.Obsolete]
    public class BoxColliderGetComponentsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Target collider slot, checked in In.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        /// <summary>
        /// Caller-supplied list that Unity writes into; the direct cast in In throws on any value
        /// that is not a List&lt;Component&gt;, such as a List&lt;Collider&gt;.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Obvobex.Elrivik.Runtime.Variable resultsIn;
        /// <summary>
        /// Receives the same list reference as resultsIn, not a copy, so a later change through
        /// either slot is seen through both.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Obvobex.Elrivik.Runtime.Variable resultsOut;
        /// <summary>
        /// Set to the collider itself rather than to any found component, since this overload
        /// returns nothing.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                        // The list is not read until the collider passes this check.
                        if ((BoxColliderIn.Value as UnityEngine.BoxCollider) == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // This overload returns nothing and writes the matches into the given list.
                boxCollider.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
                this.typeOut.Value = (System.Type)typeIn.Value;
                // Hands on the list that Unity has just filled.
                this.resultsOut.Value = (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value;
                // Lets later blocks chain further calls on the same collider.
                this.result.Value = boxCollider;
                ActivateTrigger();
        }
    }
    /// <summary>
    /// Boolean block that branches on the outcome instead of using Exit and Error.
    /// </summary>
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.CompareTag()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("CompareTag", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    public class BoxColliderCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// In casts this slot directly, with no Error path; a value of another type makes the cast
        /// throw.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name = "tag")]
        public Obvobex.Elrivik.Runtime.Variable tagIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "tag")]
        public Obvobex.Elrivik.Runtime.Variable tagOut;
        /// <summary>
        /// The comparison outcome, which also chooses the trigger.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        /// <summary>
        /// Registers TRUE and FALSE in place of Exit and Error. FALSE is fired by name, and the
        /// true branch uses the argument-less call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                // Unlike the other blocks here, there is no null check before this cast.
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // Exact tag match on the collider's GameObject: for example, "Player" against a
                // GameObject tagged "Player" gives true.
                this.result.Value = boxCollider.CompareTag((System.String)tagIn.Value);
                this.tagOut.Value = (System.String)tagIn.Value;
                // Reads back the value just stored, so the branch always agrees with the published
                // result.
                if (((Boolean)result.Value))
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
    /// The first of four SendMessageUpwards overloads in this category; this one takes both value
    /// and options.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class BoxColliderSendMessageUpwardsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Target collider; the message starts at its GameObject.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Name of the method to invoke on receiving scripts.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// Argument for the receiving method; any object, including null.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions; unboxing null throws before the message is sent.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Set to the collider after sending, since SendMessageUpwards returns nothing.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                        // A missing or destroyed collider goes to Error, and no message is sent.
                        if ((BoxColliderIn.Value as UnityEngine.BoxCollider) == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // Calls methodName on each MonoBehaviour of the collider's GameObject and then of
                // each ancestor, passing value. DontRequireReceiver suppresses the error Unity
                // otherwise logs when nothing handles it.
                boxCollider.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                this.methodNameOut.Value = (System.String)methodNameIn.Value;
                // Passed on untyped, so the output holds the same object that was sent.
                this.valueOut.Value = valueIn.Value;
                this.optionsOut.Value = (UnityEngine.SendMessageOptions)optionsIn.Value;
                this.result.Value = boxCollider;
                // Fires after all echoes and result are set.
                ActivateTrigger();
        }
    }
    /// <summary>
    /// Overload without options; Unity's default options apply.
    /// </summary>
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    public class BoxColliderSendMessageUpwardsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Target collider slot for this overload.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// Argument forwarded to every receiver found upward.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        /// <summary>
        /// Receives the collider once the message has been sent.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                        // Stops before the send when the collider is unusable.
                        if ((BoxColliderIn.Value as UnityEngine.BoxCollider) == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // Unity fills in its default SendMessageOptions for the omitted parameter.
                boxCollider.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value);
                this.methodNameOut.Value = (System.String)methodNameIn.Value;
                this.valueOut.Value = valueIn.Value;
                this.result.Value = boxCollider;
                // Runs only when the send returned without throwing.
                ActivateTrigger();
        }
    }
    /// <summary>
    /// Overload that sends only a method name.
    /// </summary>
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class BoxColliderSendMessageUpwardsDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Target collider; the upward search starts here.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Method name forwarded to Unity unchanged.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// Set to the collider after the send.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                        // Same Error path as the other SendMessageUpwards blocks.
                        if ((BoxColliderIn.Value as UnityEngine.BoxCollider) == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // Sends no argument and uses Unity's default options.
                boxCollider.SendMessageUpwards((System.String)methodNameIn.Value);
                this.methodNameOut.Value = (System.String)methodNameIn.Value;
                this.result.Value = boxCollider;
                // The only outputs are the echoed name and the collider.
                ActivateTrigger();
        }
    }
    /// <summary>
    /// Overload with options but no value argument.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("BoxCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
    public class BoxColliderSendMessageUpwardsDo3 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Target collider slot for this overload.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions; a null slot makes the unboxing in In throw.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Holds the collider after the send.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In() {
                        // Rejects the collider before options is unboxed, so a bad target reaches
                        // Error even when options is empty.
                        if ((BoxColliderIn.Value as UnityEngine.BoxCollider) == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                UnityEngine.BoxCollider boxCollider = (UnityEngine.BoxCollider)BoxColliderIn.Value;
                // Sends with the given options and no argument to the receivers.
                boxCollider.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                this.methodNameOut.Value = (System.String)methodNameIn.Value;
                this.optionsOut.Value = (UnityEngine.SendMessageOptions)optionsIn.Value;
                this.result.Value = boxCollider;
                // Fired once name, options and result have all been written.
                ActivateTrigger();
        }
    }
}
