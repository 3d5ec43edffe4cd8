/*
 * Exposes PolygonCollider2D methods, including ones it inherits, as visual logic blocks, with one
 * class per method overload. Each block registers its output triggers in OnInitializeDefaultData.
 * When its In entry trigger runs, it reads the collider from PolygonCollider2DIn, unboxes the
 * other input variables to the types the Unity method expects, and makes the call. It then copies
 * the input values to matching output variables and stores the return value, or the collider
 * itself, in result before a trigger fires. Every block except OverlapPoint turns a missing or
 * wrongly typed collider into an error message and the Error trigger. OverlapPoint fires the
 * parameterless trigger on a true result and FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Wraps PolygonCollider2D.SetPath, which replaces the points of one path of the collider,
    /// chosen by index, with the given array.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.SetPath()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - index (Int32)
 - points (Vector2[])

Output parameters:
 - index (Int32)
 - points (Vector2[])
")]
    [VisualLogicBlock("SetPath", "UnityEngine/PolygonCollider2D", ParentName = "PolygonCollider2D Do")]
    public class PolygonCollider2DSetPathDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Holds the collider the block acts on. In reads it with as, so a value of any other type
        /// is handled the same way as null.
        /// </summary>
        public Variable PolygonCollider2DIn;
        /// <summary>
        /// Only the Error path writes this. A successful run leaves whatever text an earlier failed
        /// run stored here.
        /// </summary>
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a boxed Int32 when In runs, because the (int) cast there unboxes rather than
        /// converts.
        /// </summary>
        [Parameter(VariableType.eInput, typeof(int), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.eOutput, typeof(int), Name = "index")]
        public Variable indexOut;
        /// <summary>
        /// Cast to Vector2[] in In. That is a reference cast, so a null value gets through the cast
        /// and reaches SetPath as null.
        /// </summary>
        public Variable pointsIn;
        public Variable pointsOut;
        /// <summary>
        /// Receives the collider itself after SetPath, since SetPath has no return value to store.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Registers the two named outputs. Error is fired by name when the collider is missing,
        /// while success goes through the parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            // Returning right after the Error trigger keeps SetPath and the output writes from
            // running against a null collider.
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // Both casts happen at call time. A boxed 2 works for the index, but a boxed 2L or a
            // null value throws, and that exception leaves In without firing any trigger.
            comp.SetPath((int)(indexIn.Value), (UnityEngine.Vector2[])(pointsIn.Value));

            // Outputs are written after the call and before the trigger, so blocks reached from
            // the trigger read the values this call used. If SetPath throws, they keep their
            // previous values.
            indexOut.Value = indexIn.Value;
            pointsOut.Value = pointsIn.Value;
            result.Value = comp;

            // Success uses the parameterless overload; Exit is registered above but never named in
            // this method.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps GetTotalPointCount, which counts the points across every path of the collider.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.GetTotalPointCount()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetTotalPointCount", "UnityEngine/PolygonCollider2D", ParentName = "PolygonCollider2D Do")]
    public class PolygonCollider2DGetTotalPointCountDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Set only on success, so after the Error trigger it still holds the count from an earlier
        /// run.
        /// </summary>
        [Parameter(VariableType.eOutput, typeof(int), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;

            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The int return value is boxed into result. For example, a collider with paths of 4
            // and 3 points stores 7.
            result.Value = comp.GetTotalPointCount();

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps the three-argument CreatePrimitive, which replaces the collider's shape with a regular
    /// polygon. The shape has the given number of sides and is scaled and offset by the two
    /// vectors.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.CreatePrimitive()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - sides (Int32)
 - scale (Vector2)
 - offset (Vector2)

Output parameters:
 - sides (Int32)
 - scale (Vector2)
 - offset (Vector2)
")]
    [VisualLogicBlock("CreatePrimitive", "UnityEngine/PolygonCollider2D", ParentName = "PolygonCollider2D Do")]
    public class PolygonCollider2DCreatePrimitiveDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a boxed Int32 when In runs; any other boxed numeric type makes the unboxing
        /// cast throw.
        /// </summary>
        public Variable sidesIn;
        public Variable sidesOut;
        /// <summary>
        /// Unboxed to Vector2 in In, so a null value throws rather than meaning a zero vector.
        /// </summary>
        [Parameter(VariableType.eInput, typeof(UnityEngine.Vector2), Name = "scale")]
        public Variable scaleIn;
        [Parameter(VariableType.eOutput, typeof(UnityEngine.Vector2), Name = "scale")]
        public Variable scaleOut;
        /// <summary>
        /// Also unboxed to Vector2, with the same rule as scaleIn.
        /// </summary>
        public Variable offsetIn;
        public Variable offsetOut;
        /// <summary>
        /// Set to the collider after CreatePrimitive, since that method has no return value.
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
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // All three arguments are unboxed only after the null check has passed. An exception
            // from any cast or from the call leaves every output unchanged and fires no trigger.
            comp.CreatePrimitive((int)(sidesIn.Value), (UnityEngine.Vector2)(scaleIn.Value), (UnityEngine.Vector2)(offsetIn.Value));

            // The inputs are copied to the outputs so blocks wired after this one can read the
            // sides, scale and offset that built the shape.
            sidesOut.Value = sidesIn.Value;
            scaleOut.Value = scaleIn.Value;
            offsetOut.Value = offsetIn.Value;
            result.Value = comp;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Same as the previous block but calls the two-argument overload, so the offset is left to
    /// Unity's default.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.CreatePrimitive()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - sides (Int32)
 - scale (Vector2)

Output parameters:
 - sides (Int32)
 - scale (Vector2)
")]
    [VisualLogicBlock("CreatePrimitive", "UnityEngine/PolygonCollider2D", ParentName = "PolygonCollider2D Do")]
    public class PolygonCollider2DCreatePrimitiveDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Unboxed with an (int) cast in In, so it must hold a boxed Int32.
        /// </summary>
        public Variable sidesIn;
        public Variable sidesOut;
        [Parameter(VariableType.eInput, typeof(UnityEngine.Vector2), Name = "scale")]
        public Variable scaleIn;
        [Parameter(VariableType.eOutput, typeof(UnityEngine.Vector2), Name = "scale")]
        public Variable scaleOut;
        /// <summary>
        /// Receives the collider once the new shape has been built.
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
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // Only sides and scale are passed, and both must be boxed values of exactly these
            // types.
            comp.CreatePrimitive((int)(sidesIn.Value), (UnityEngine.Vector2)(scaleIn.Value));

            // Written after the call, so a throwing cast leaves these outputs holding earlier
            // values.
            sidesOut.Value = sidesIn.Value;
            scaleOut.Value = scaleIn.Value;
            result.Value = comp;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// The one-argument variant: only sides is passed, so both scale and offset take Unity's
    /// defaults.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.CreatePrimitive()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - sides (Int32)

Output parameters:
 - sides (Int32)
")]
    [VisualLogicBlock("CreatePrimitive", "UnityEngine/PolygonCollider2D", ParentName = "PolygonCollider2D Do")]
    public class PolygonCollider2DCreatePrimitiveDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Unboxed with an (int) cast in In; null or a non-Int32 value throws before the shape
        /// changes.
        /// </summary>
        public Variable sidesIn;
        public Variable sidesOut;
        /// <summary>
        /// Set to the collider after the shape is rebuilt.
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
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // The single unboxing cast is the only step here that can throw once the collider
            // check has passed.
            comp.CreatePrimitive((int)(sidesIn.Value));

            // Copied out before the trigger so downstream blocks see the side count that was used.
            sidesOut.Value = sidesIn.Value;
            result.Value = comp;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps OverlapPoint, which PolygonCollider2D inherits from Collider2D and which reports
    /// whether the point lies inside the collider. This block branches on the answer and has no
    /// Exit or Error outputs.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.OverlapPoint()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - point (Vector2)

Output parameters:
 - point (Vector2)
 - result (Boolean)
")]
    [VisualLogicBlock("OverlapPoint", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
    public class PolygonCollider2DOverlapPointDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// In reads this with an explicit cast rather than as, so this block has no Error path.
        /// </summary>
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a boxed Vector2 when In runs, or the unboxing cast throws.
        /// </summary>
        public Variable pointIn;
        public Variable pointOut;
        /// <summary>
        /// Also drives the branch in In: it is read back and unboxed to bool right after being set.
        /// </summary>
        [Parameter(VariableType.eOutput, typeof(bool), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers TRUE and FALSE in place of Exit and Error. This block never writes
        /// errorMessage.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The explicit cast throws InvalidCastException for a value of another type. A null
            // value passes the cast and makes the OverlapPoint call throw NullReferenceException.
            // In neither case does a trigger fire.
            var comp = (global::UnityEngine.PolygonCollider2D)PolygonCollider2DIn.Value;
           
            result.Value = comp.OverlapPoint((UnityEngine.Vector2)(pointIn.Value));

            // Written before either trigger fires, so both branches can read the point that was
            // tested.
            pointOut.Value = pointIn.Value;
            // A true result fires the parameterless trigger and returns, so only a false result
            // reaches the named FALSE trigger below.
            if((bool)(result.Value))
            {
                 ActivateTrigger();
                 return;
            }
            ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Wraps the Type-based GetComponent that the collider inherits from Component, returning a
    /// component of that type from the same GameObject. The Obsolete attribute makes any reference
    /// to this class raise a build warning; it does not change how the block runs.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.GetComponent()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
    [Obsolete]
    public class PolygonCollider2DGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Cast to System.Type in In. That is a reference cast, so a value of another type throws
        /// InvalidCastException before the lookup.
        /// </summary>
        [Parameter(VariableType.eInput, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.eOutput, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Holds what GetComponent returned, which is null when no such component exists.
        /// </summary>
        [Parameter(VariableType.eOutput, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // A lookup that finds nothing still counts as success. The parameterless trigger
            // fires, and only a null in result shows that nothing was found.
            result.Value = comp.GetComponent((System.Type)(typeIn.Value));

            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// String overload: the component type is given by its name as text rather than as a Type. It
    /// is marked Obsolete like the Type-based block.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.GetComponent()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
    [Obsolete]
    public class PolygonCollider2DGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Cast to string in In, so a value of any other type throws InvalidCastException instead
        /// of reaching the Error trigger.
        /// </summary>
        [Parameter(VariableType.eInput, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.eOutput, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // As with the Type overload, a name that matches no component still fires the
            // parameterless trigger, with null in result.
            result.Value = comp.GetComponent((string)(typeIn.Value));

            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps GetComponentInChildren, which looks for a component of type t on the collider's
    /// GameObject and then down through its children.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.GetComponentInChildren()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
    [Obsolete]
    public class PolygonCollider2DGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.eInput, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.eOutput, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Holds the single component found, or null when the search finds none.
        /// </summary>
        [Parameter(VariableType.eOutput, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // t is reference-cast to System.Type, so a value of another type throws here and no
            // trigger fires.
            result.Value = comp.GetComponentInChildren((System.Type)(tIn.Value));

            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps the one-argument GetComponentsInChildren, which returns every component of type t on
    /// the GameObject and its children as an array.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.GetComponentsInChildren()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
    [Obsolete]
    public class PolygonCollider2DGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.eInput, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.eOutput, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Holds the whole array returned by the call. Blocks reading it get every match in one
        /// value rather than one per trigger.
        /// </summary>
        [Parameter(VariableType.eOutput, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // Unlike the single-result blocks, this call returns an array, which is stored
            // unchanged in result.
            result.Value = comp.GetComponentsInChildren((System.Type)(tIn.Value));

            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Two-argument variant of GetComponentsInChildren. includeInactive decides whether components
    /// on inactive children are also returned.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.GetComponentsInChildren()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
    [Obsolete]
    public class PolygonCollider2DGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.eInput, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.eOutput, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Unboxed with a (bool) cast in In, so a null value throws instead of meaning false.
        /// </summary>
        [Parameter(VariableType.eInput, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.eOutput, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.eOutput, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // Both inputs are cast before the search starts, and a failed cast leaves result and
            // both outputs unchanged.
            result.Value = comp.GetComponentsInChildren((System.Type)(tIn.Value), (bool)(includeInactiveIn.Value));

            tOut.Value = tIn.Value;
            // The flag is copied out with t so downstream blocks can tell which kind of search
            // produced result.
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps GetComponentInParent, which looks for a component of type t on the collider's
    /// GameObject and then up through its parents.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.GetComponentInParent()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
    [Obsolete]
    public class PolygonCollider2DGetComponentInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.eInput, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.eOutput, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Holds the first match found going upward, or null when there is none.
        /// </summary>
        [Parameter(VariableType.eOutput, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // The cast on t and the search both run only after the collider check, and the block
            // succeeds even when nothing is found.
            result.Value = comp.GetComponentInParent((System.Type)(tIn.Value));

            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps GetComponentsInParent, which returns every component of type t on the GameObject and
    /// its parents as an array.
    /// </summary>
    [VisualLogicBlockDescription(@"PolygonCollider2D.GetComponentsInParent()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
    [Obsolete]
    public class PolygonCollider2DGetComponentsInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable PolygonCollider2DIn;
        [Parameter(VariableType.eOutput, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.eInput, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.eOutput, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Holds the returned array; the parameterless trigger fires after it is set, whatever its
        /// length.
        /// </summary>
        [Parameter(VariableType.eOutput, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var comp = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
            if (comp == null)
            {
               
                errorMessage.Value = "PolygonCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
           
            // Same rules as the other Type-based lookups here: the (System.Type) reference cast
            // throws for a value of another type, and any exception leaves In without firing a
            // trigger.
            result.Value = comp.GetComponentsInParent((System.Type)(tIn.Value));

            tOut.Value = tIn.Value;

            // Fires only after result and tOut are set, so blocks reached from here read this
            // run's values.
            ActivateTrigger();
        }
    }

}
