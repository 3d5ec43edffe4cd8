/*
 * Creates an AndroidJavaObject from a Java class name and constructor arguments. On In the new
 * object goes to result and both inputs are echoed to their outputs, then the plain trigger fires.
 * Any exception inside the try block is turned into a fixed error message on the Error trigger,
 * whether it comes from the casts, from the constructor or from anything run by that trigger.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Instance", "UnityEngine/AndroidJavaObject", ParentName= "AndroidJavaObject Create")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AndroidJavaObject Constructor

Input parameters:
 - className (String)
 - args (Object[])

Output parameters:
 - className (String)
 - args (Object[])
 - result (Instance of AndroidJavaObject)
 - errorMessage (String)
")]
	public class AndroidJavaObjectConstructor : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(String), Name = "className")]
		public Obvobex.Elrivik.Runtime.Variable classNameIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(String), Name = "className")]
		public Obvobex.Elrivik.Runtime.Variable classNameOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object[]), Name = "args")]
		public Obvobex.Elrivik.Runtime.Variable argsIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object[]), Name = "args")]
		public Obvobex.Elrivik.Runtime.Variable argsOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.AndroidJavaObject), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			try
			{
				// If this line throws, result, classNameOut and argsOut keep whatever they held
				// from an earlier run. A null className or args passes its cast as null.
				result.Value = new UnityEngine.AndroidJavaObject((String)classNameIn.Value, (object[])argsIn.Value);
				classNameOut.Value = classNameIn.Value;
				argsOut.Value = argsIn.Value;
				// This call sits inside the try, so an exception thrown by anything it runs is
				// also caught below and fires Error after Exit has already fired.
				this.ActivateTrigger();
			}
			catch
			{
				// The caught exception's own text is dropped, so only this fixed message reaches
				// the output.
				errorMessage.Value = "Object creation error!";
				this.ActivateTrigger("Error");
			}
		}
	}

}
