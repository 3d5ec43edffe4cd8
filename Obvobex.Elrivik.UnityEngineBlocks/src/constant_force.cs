/*
 * Exposes inherited UnityEngine.ConstantForce component methods as visual logic blocks, with one
 * class per method overload. Each block uses its Variable fields as ports, registers its output
 * triggers in OnInitializeDefaultData and does its work in the In entry trigger. In reads the
 * instance from ConstantForceIn and calls the Unity method with the other inputs cast to their
 * parameter types. It then copies each input to its same-named output, stores any result and fires
 * the parameterless trigger. Most blocks instead set a message and fire "Error" when the instance
 * is missing, while the CompareTag block branches on its boolean result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Listed as GetComponentsInChildren under UnityEngine/ConstantForce, and the description
    /// string is its help text; the includeInactive overload below shares this display name and
    /// group, so only the port lists tell the two apart.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("ConstantForce.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    public class ConstantForceGetComponentsInChildrenDo : LogicBlock
    {
        /// <summary>
        /// Holds the component to act on; In accepts it only when it is a
        /// UnityEngine.ConstantForce, and any other value is handled like a missing one.
        /// </summary>
        public Variable ConstantForceIn;
        /// <summary>
        /// Written only on the failure path, so after a successful run it still holds whatever
        /// message an earlier failed run left.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a System.Type when In runs, because it is cast directly; a value of another
        /// type makes the cast throw instead of reaching the Error trigger.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        /// <summary>
        /// Pass-through copy of tIn, set only after the Unity call has returned.
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Receives the Component array that Unity returns for the requested type.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        /// <summary>
        /// Declares both exits this block can leave by; In fires the parameterless ActivateTrigger
        /// on success and "Error" by name when the instance is missing.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for an empty port and for a value of another type, and
            // Unity's overloaded == also reports a destroyed ConstantForce as null, so all three
            // cases take the error path below.
            var constantforce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            if (constantforce == null)
            {
                // Message text for the graph; only this branch writes it.
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves result and tOut as an earlier run set them, so blocks on
                // the Error path should not treat them as fresh values.
                return;
            }
            // Searches this GameObject and all its descendants; this overload skips components on
            // inactive children, which the includeInactive variant can include.
            result.Value = constantforce.GetComponentsInChildren((System.Type)tIn.Value);
            // Outputs are written before the trigger fires, so blocks connected to the exit
            // already see the new values.
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Follows the same flow as the block above, with an extra includeInactive input unboxed to
    /// bool and passed to Unity; with true, components on inactive children are returned as well.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("ConstantForce.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    public class ConstantForceGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Unboxed with a direct (bool) cast, so a null or non-bool value throws during In rather
        /// than routing to Error.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var constantforce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            if (constantforce == null)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both inputs are cast before Unity is called, so a failing cast leaves result
            // unchanged.
            result.Value = constantforce.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Echoes the flag so it can be wired straight into a following block.
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Returns a single Component found on this GameObject or one of its ancestors, namely Unity's
    /// first match for type t.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    [VisualLogicBlockDescription("ConstantForce.GetComponentInParent()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class ConstantForceGetComponentInParentDo : LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var constantforce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            if (constantforce == null)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // When nothing matches, Unity returns null, and the block still leaves through the
            // success trigger because only the instance is checked.
            result.Value = constantforce.GetComponentInParent((System.Type)tIn.Value);
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Collects every component of type t on this GameObject and its ancestors into an array; this
    /// overload leaves out inactive objects.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("ConstantForce.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    public class ConstantForceGetComponentsInParentDo : LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var constantforce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            if (constantforce == null)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The array can be empty when no ancestor has a matching component; that still counts
            // as success.
            result.Value = constantforce.GetComponentsInParent((System.Type)tIn.Value);
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Parent-search overload that forwards includeInactive; with false it gives the same result as
    /// the block above.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("ConstantForce.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    public class ConstantForceGetComponentsInParentDo1 : LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var constantforce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            if (constantforce == null)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The flag decides whether inactive ancestors take part in the search.
            result.Value = constantforce.GetComponentsInParent((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Echoes the flag unchanged for chaining.
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Looks only at the components on this GameObject itself and returns each one of the requested
    /// type, possibly none.
    /// </summary>
    [VisualLogicBlock("GetComponents", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription("ConstantForce.GetComponents()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    public class ConstantForceGetComponentsDo : LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var constantforce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            if (constantforce == null)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unlike the child and parent searches, neither descendants nor ancestors are visited.
            result.Value = constantforce.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload that fills a List of Component supplied through resultsIn instead of returning a
    /// new array, so a list must be provided before In runs.
    /// </summary>
    [VisualLogicBlockDescription("ConstantForce.GetComponents()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
    [System.Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    public class ConstantForceGetComponentsDo1 : LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsOut;
        /// <summary>
        /// Has no Parameter attribute, unlike the typed ports above, and In stores the
        /// ConstantForce instance in it because this overload returns nothing.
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
            var constantforce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            if (constantforce == null)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The list is filled in place and the call itself returns nothing; the results reach
            // later blocks only through resultsOut below.
            constantforce.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            // Hands the filled list onward under the results output.
            resultsOut.Value = resultsIn.Value;
            // The instance, not the list, ends up in result.
            result.Value = constantforce;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Checks the tag of the GameObject this ConstantForce belongs to and branches on the answer
    /// instead of using Exit and Error exits.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("ConstantForce.CompareTag()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("CompareTag", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    public class ConstantForceCompareTagDo : LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE stand in for Exit and Error here; no message output is written by
            // this block.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast instead of as, so a value of another type throws an
            // InvalidCastException here.
            var constantforce = (UnityEngine.ConstantForce)ConstantForceIn.Value;
            // The boolean goes into result before branching, so blocks on either exit can read it;
            // for example, tag "Player" on an object tagged "Player" stores true.
            result.Value = constantforce.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;

            // Reads back the value just stored: true fires the parameterless trigger and false
            // fires "FALSE" by name.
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
    /// Calls the named method on every MonoBehaviour on this GameObject and on each of its
    /// ancestors, passing value; options decides whether a missing receiver is reported as an
    /// error.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription("ConstantForce.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class ConstantForceSendMessageUpwardsDo : LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed to the SendMessageOptions enum when In runs.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var constantforce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            if (constantforce == null)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Receivers run synchronously inside this call, so anything they change is finished
            // before this block writes its outputs and fires.
            constantforce.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // There is no return value, so result carries the instance on for chaining.
            result.Value = constantforce;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Two-argument overload; Unity uses its default options, which require at least one receiver.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription("ConstantForce.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    public class ConstantForceSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var constantforce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            if (constantforce == null)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // value is passed as an object without any cast, so any type reaches the receivers as
            // given.
            constantforce.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = constantforce;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Single-argument overload; Unity calls the method without an argument and applies its default
    /// options.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
    [VisualLogicBlockDescription("ConstantForce.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [System.Obsolete]
    public class ConstantForceSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var constantforce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            if (constantforce == null)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // methodName is cast to string; a null name is passed through to Unity unchanged.
            constantforce.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // As in the other message blocks, result holds the instance itself.
            result.Value = constantforce;

            ActivateTrigger();
        }
    }

}
