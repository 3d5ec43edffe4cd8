/*
 * Wraps UnityEngine.GameObject calls as visual logic blocks, one LogicBlock subclass per call or
 * overload. Each class registers its named output triggers in OnInitializeDefaultData. Its
 * [EntryTrigger] In method then reads the GameObject from GameObjectIn and casts the input
 * Variables to the argument types the Unity method needs. After the call it copies each input into
 * its matching output and stores any return value in result. Last, it fires the parameterless
 * ActivateTrigger. Every block except the CompareTag one sends a missing GameObject to "Error"
 * with a message and writes no outputs. CompareTag instead branches on its boolean result.
 */
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Looks a component up by its type name given as a string rather than a System.Type. The
    /// description attribute holds a verbatim string literal, so its line breaks and indentation
    /// are part of the description text.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"GameObject.GetComponent()

Input parameters:
 - GameObject Instance (GameObject)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [System.ObsoleteAttribute]
    public class GameObjectGetComponentDo1 : LogicBlock
    {
        /// <summary>
        /// The object every call acts on; unlike the other fields it carries no Parameter
        /// attribute. In reads it with an as-cast, so a value of any other type becomes null and
        /// takes the error path.
        /// </summary>
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the two named exits. In fires "Error" by name for a missing object and calls
        /// the parameterless ActivateTrigger on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GameObject go = GameObjectIn.Value as GameObject;
            // Unity overloads == for UnityEngine.Object, so this test is true both for a null
            // reference and for a GameObject that has been destroyed. Either case writes
            // errorMessage, fires Error and returns before any output is written, so result and
            // typeOut keep whatever they held before.
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The cast to string succeeds for null or a string but throws InvalidCastException for
            // any other value. When no component matches, Unity returns null, which is stored in
            // result and still reported as success.
            result.Value = go.GetComponent((string)typeIn.Value);
            // The input is echoed to typeOut only after the lookup, so a throwing call leaves
            // typeOut unchanged.
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Same flow as the string-based lookup but with a System.Type input. Because of the cast to
    /// System.Type, a string stored in typeIn throws InvalidCastException instead of being resolved
    /// by name.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"GameObject.GetComponentInChildren()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [System.ObsoleteAttribute]
    public class GameObjectGetComponentInChildrenDo : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GameObject go = GameObjectIn.Value as GameObject;
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity checks the object itself before its descendants, and this overload skips
            // inactive children. The first match, or null, becomes result.
            result.Value = go.GetComponentInChildren((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }


    [VisualLogicBlockDescriptionAttribute(@"GameObject.GetComponentInParent()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [System.ObsoleteAttribute]
    public class GameObjectGetComponentInParentDo : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GameObject go = GameObjectIn.Value as GameObject;
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The search starts at the object itself and walks up through its parents; the first
            // match, or null, is stored in result.
            result.Value = go.GetComponentInParent((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Array-returning form: when nothing matches, Unity returns an empty array rather than null,
    /// so result always holds an array after success.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"GameObject.GetComponents()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [System.ObsoleteAttribute]
    public class GameObjectGetComponentsDo : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GameObject go = GameObjectIn.Value as GameObject;
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = go.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// List-filling overload: the caller supplies the list through resultsIn, and the block hands
    /// that same reference back through resultsOut instead of creating a new collection.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"GameObject.GetComponents()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [System.ObsoleteAttribute]
    public class GameObjectGetComponentsDo1 : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.In, typeof(List<Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Out, typeof(List<Component>), Name = "results")]
        public Variable resultsOut;
        /// <summary>
        /// Has no Parameter attribute; In stores the searched GameObject here, not a component.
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
            GameObject go = GameObjectIn.Value as GameObject;
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The cast throws InvalidCastException if resultsIn holds anything but a
            // List<Component>. Unity writes the matches into the supplied list itself, so any
            // other holder of that list sees the new contents.
            go.GetComponents((System.Type)typeIn.Value, (List<Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            // resultsOut gets the same list reference as resultsIn, not a copy.
            resultsOut.Value = resultsIn.Value;
            // result receives the GameObject that was searched.
            result.Value = go;
            ActivateTrigger();
        }
    }

    [VisualLogicBlockDescriptionAttribute(@"GameObject.GetComponentsInChildren()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [System.ObsoleteAttribute]
    public class GameObjectGetComponentsInChildrenDo : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GameObject go = GameObjectIn.Value as GameObject;
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Collects matches on the object and its active descendants into an array; an empty
            // array means no match.
            result.Value = go.GetComponentsInChildren((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Adds an includeInactive flag to the children search, which is also echoed to its own output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"GameObject.GetComponentsInChildren()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)
 - includeInactive (Boolean)

Output parameters:
 - type (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [System.ObsoleteAttribute]
    public class GameObjectGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GameObject go = GameObjectIn.Value as GameObject;
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The (bool) cast unboxes the stored value, so a null includeInactiveIn throws
            // NullReferenceException and any non-bool throws InvalidCastException, both before
            // result is assigned. With true, components on inactive descendants are included too.
            result.Value = go.GetComponentsInChildren((System.Type)typeIn.Value, (bool)includeInactiveIn.Value);
            typeOut.Value = typeIn.Value;
            // Echoes are written only after the lookup returns, in the same order as the inputs.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }

    [VisualLogicBlockDescriptionAttribute(@"GameObject.GetComponentsInParent()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [System.ObsoleteAttribute]
    public class GameObjectGetComponentsInParentDo : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GameObject go = GameObjectIn.Value as GameObject;
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Collects matches from the object and its ancestors into an array, empty when none
            // match.
            result.Value = go.GetComponentsInParent((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }

    [VisualLogicBlockDescriptionAttribute(@"GameObject.GetComponentsInParent()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)
 - includeInactive (Boolean)

Output parameters:
 - type (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [System.ObsoleteAttribute]
    public class GameObjectGetComponentsInParentDo1 : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GameObject go = GameObjectIn.Value as GameObject;
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Same unboxing rule as the children variant: includeInactiveIn must hold a bool. With
            // true, components on inactive ancestors are returned as well.
            result.Value = go.GetComponentsInParent((System.Type)typeIn.Value, (bool)includeInactiveIn.Value);
            typeOut.Value = typeIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Not marked Obsolete, unlike the lookup blocks above. Its valueIn, valueOut and result fields
    /// carry no Parameter attribute.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"GameObject.SetActive()

Input parameters:
 - GameObject Instance (GameObject)
 - value (Boolean)

Output parameters:
 - value (Boolean)
")]
    [VisualLogicBlockAttribute("SetActive", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectSetActiveDo : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable valueIn;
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
            GameObject go = GameObjectIn.Value as GameObject;
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxes valueIn, so it must hold a bool; true activates the object and false
            // deactivates it. The echo and result assignments run only after the call returns.
            go.SetActive((bool)valueIn.Value);
            valueOut.Value = valueIn.Value;
            // result holds the same GameObject whose active state was just set.
            result.Value = go;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// The block attribute comes before the description attribute here; the order of attributes has
    /// no effect on either.
    /// </summary>
    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescriptionAttribute(@"GameObject.CompareTag()

Input parameters:
 - GameObject Instance (GameObject)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class GameObjectCompareTagDo : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers TRUE and FALSE instead of Exit and Error, so this block has no error trigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast instead of an as-cast: a value that is not a GameObject throws
            // InvalidCastException, and a null value reaches CompareTag and throws
            // NullReferenceException. In both cases no trigger fires and no output is written.
            GameObject gm = (GameObject)GameObjectIn.Value;
            result.Value = gm.CompareTag((string)tagIn.Value);
            // tagOut is written before the branch, so it is set on both outcomes.
            tagOut.Value = tagIn.Value;

            // Branches on the value just stored in result: true calls the parameterless
            // ActivateTrigger, and false fires the named FALSE trigger. For example, an object
            // tagged "Player" with tagIn "Player" stores true and takes the first branch.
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
    /// Sends a message by method name to components on the object and on each of its ancestors. The
    /// options value chooses whether a method name with no receiver is reported.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"GameObject.SendMessageUpwards()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectSendMessageUpwardsDo : LogicBlock
    {
        public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Has no Parameter attribute; In stores the GameObject the message was sent from.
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
            GameObject go = GameObjectIn.Value as GameObject;
            if (go == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The options cast unboxes optionsIn, so a null there throws NullReferenceException
            // before any message is sent. valueIn is passed through unchanged and may be null. All
            // outputs are written only after this call returns.
            go.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result receives the GameObject the message started from, matching the list-filling
            // GetComponents and SetActive blocks.
            result.Value = go;
            ActivateTrigger();
        }
    }
}
