/*
 * Evaluates a binary addition by interpreting both children, each leaving its value on the shared
 * interpreter_Testing.stack, then popping the two results and combining them by runtime type. An
 * int and a double give a double, a bool counts as 1 or 0 against a number, and two strings
 * concatenate. Any other pairing raises an EvaluationException.
 */
using System.Windows.Controls;
using System.Windows;



internal class AddNode : SimpleNode
{
	public AddNode(int id) : base(id)
	{
	}

	public AddNode(JavaScriptParser p, int id) : base(p, id)
	{
	}

	public override void interpret()
	{
		jjtGetChild(0).interpret();
		jjtGetChild(1).interpret();
		// The right child was interpreted last, so its value is on top and is popped first;
		// swapping these pops would reverse string concatenation order.
		object r = interpreter_Testing.stack.pop();
		object l = interpreter_Testing.stack.pop();
		if (l is IntegerValue)
		{
			if (r is IntegerValue)
			{
				interpreter_Testing.stack.push(new IntegerValue(((IntegerValue)l).intValue() + ((IntegerValue)r).intValue()));
				return;
			}
			else if (r is DoubleValue)
			{
				interpreter_Testing.stack.push(new DoubleValue(((IntegerValue)l).intValue() + ((DoubleValue)r).doubleValue()));
				return;
			}
			else if (r is bool)
			{
				// A bool on the right counts as 1 or 0, so 5 + true yields IntegerValue 6.
				interpreter_Testing.stack.push(new IntegerValue(((IntegerValue)l).intValue() + ((bool)r ? 1 : 0)));
				return;
			}
			else if (r is string)
			{
				throw new EvaluationException(filename, sourceCode, 2, interpreter_Testing.ERROR_PREFIX + ":string addtion with nonstring type: ", l, " + ", r);
			}
		}
		else if (l is DoubleValue)
		{
			if (r is IntegerValue)
			{
				interpreter_Testing.stack.push(new DoubleValue(((DoubleValue)l).doubleValue() + ((IntegerValue)r).intValue()));
				return;
			}
			else if (r is DoubleValue)
			{
				interpreter_Testing.stack.push(new DoubleValue(((DoubleValue)l).doubleValue() + ((DoubleValue)r).doubleValue()));
				return;
			}
			else if (r is bool)
			{
				interpreter_Testing.stack.push(new DoubleValue(((DoubleValue)l).doubleValue() + ((bool)r ? 1.0 : 0.0)));
				return;
			}
			else if (r is string)
			{
				throw new EvaluationException(filename, sourceCode, 2, interpreter_Testing.ERROR_PREFIX + ":string addition with nonstring type: ", l, " + ", r);
			}
		}
		else if (l is bool)
		{
			if (r is IntegerValue)
			{
				interpreter_Testing.stack.push(new IntegerValue(((bool)l ? 1 : 0) + ((IntegerValue)r).intValue()));
				return;
			}
			else if (r is DoubleValue)
			{
				interpreter_Testing.stack.push(new DoubleValue(((bool)l ? 1.0 : 0.0) + ((DoubleValue)r).doubleValue()));
				return;
			}
			else if (r is bool)
			{
				// Two bools are rejected, even though a single bool converts to a number when
				// added to an int or double.
				throw new EvaluationException(filename, sourceCode, 2, interpreter_Testing.ERROR_PREFIX + ":addition between bool type: ", l, " + ", r);
			}
			else if (r is string)
			{
				throw new EvaluationException(filename, sourceCode, 2, interpreter_Testing.ERROR_PREFIX + ":string addition with nonstring type: ", l, " + ", r);
			}
		}
		else if (l is string)
		{
			if (r is string)
			{
				interpreter_Testing.stack.push(((string)l) + (string)r);
				return;
			}
			else
			{
				throw new EvaluationException(filename, sourceCode, 2, interpreter_Testing.ERROR_PREFIX + ":string addition with nonstring type: ", l, " + ", r);
			}
		}
		// Reached when the left type is none of the four handled ones, or when an int or double
		// left operand meets an unhandled right type.
		throw new EvaluationException(filename, sourceCode, 2, interpreter_Testing.ERROR_PREFIX + ":addition invalid type: ", l, " + ", r);
	}
}
