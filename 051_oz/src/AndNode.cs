/*
 * Evaluates '&&' on the shared interpreter_Testing.stack with short-circuiting, requiring bool
 * operands and pushing a bool result.
 */
using System.Windows.Controls;
using System.Windows;



internal class AndNode : SimpleNode
{
	public AndNode(int id) : base(id)
	{
	}

	public AndNode(JavaScriptParser p, int id) : base(p, id)
	{
	}

	public override void interpret()
	{
		jjtGetChild(0).interpret();
		object l = interpreter_Testing.stack.pop();
		if (l is bool)
		{
			if (!((bool)l))
			{ // shortcut evaluation
				interpreter_Testing.stack.push(false);
				return;
			}

			// The right child runs only when the left is true, so after false its side effects and
			// type check are skipped.
			jjtGetChild(1).interpret();
			object r = interpreter_Testing.stack.pop();
			if (r is bool)
			{
				interpreter_Testing.stack.push(r);
				return;
			}

			throw new EvaluationException(filename, sourceCode, 2, interpreter_Testing.ERROR_PREFIX + ":operands must be bool for '&&': ", l, " && ", r);
		}
		// The right side was never evaluated here, so the message shows it as "...".
		throw new EvaluationException(filename, sourceCode, 2, interpreter_Testing.ERROR_PREFIX + ":operands must be bool for '&&': ", l, " && ", "...");
	}
}
