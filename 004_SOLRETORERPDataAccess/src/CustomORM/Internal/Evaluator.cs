/*
 * Replaces each subtree of an expression tree that does not depend on a lambda parameter with a
 * constant holding its computed value, so captured variables and method calls become plain values.
 * Nominator walks the tree bottom-up and collects every node whose whole subtree passes the test.
 * SubtreeEvaluator then walks top-down and, at the first candidate it reaches, compiles and runs
 * that subtree. The two passes are linked only by node identity in the candidate set, so both must
 * receive the same tree instance.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SOLRETOR.ERP.DataAccess.CustomORM.Internal
{
    static class Evaluator
    {
        public static Expression PartialEval(Expression expression, Func<Expression, bool> fnCanBeEvaluated)
        {
            return new SubtreeEvaluator(new Nominator(fnCanBeEvaluated).Nominate(expression)).Eval(expression);
        }

        public static Expression PartialEval(Expression expression)
        {
            return PartialEval(expression, CanBeEvaluatedLocally);
        }

        private static bool CanBeEvaluatedLocally(Expression expression)
        {
            // Only parameter nodes block evaluation, so any parameter-free subtree counts as
            // local, method calls included.
            return expression.NodeType != ExpressionType.Parameter;
        }

        class SubtreeEvaluator : ExpressionVisitor
        {
            HashSet<Expression> candidates;

            internal SubtreeEvaluator(HashSet<Expression> candidates)
            {
                this.candidates = candidates;
            }

            internal Expression Eval(Expression exp)
            {
                return Visit(exp);
            }

            public override Expression Visit(Expression exp)
            {
                if (exp == null)
                {
                    return null;
                }
                if (candidates.Contains(exp))
                {
                    return Evaluate(exp);
                }
                return base.Visit(exp);
            }

            private Expression Evaluate(Expression e)
            {
                // Constants are returned unchanged, which avoids compiling a lambda just to get
                // the same value back.
                if (e.NodeType == ExpressionType.Constant)
                {
                    return e;
                }
                LambdaExpression lambda = Expression.Lambda(e);
                Delegate fn = lambda.Compile();
                // Invoking a compiled parameterless lambda yields the subtree's value; keeping
                // e.Type as the constant's type lets parent nodes still type-check.
                return Expression.Constant(fn.DynamicInvoke(null), e.Type);
            }
        }

        class Nominator : ExpressionVisitor
        {
            Func<Expression, bool> fnCanBeEvaluated;
            HashSet<Expression> candidates;
            bool cannotBeEvaluated;

            internal Nominator(Func<Expression, bool> fnCanBeEvaluated)
            {
                this.fnCanBeEvaluated = fnCanBeEvaluated;
            }

            internal HashSet<Expression> Nominate(Expression expression)
            {
                candidates = new HashSet<Expression>();
                Visit(expression);
                return candidates;
            }

            public override Expression Visit(Expression expression)
            {
                if (expression != null)
                {
                    // The flag is saved and reset so each node is judged only by its own children;
                    // OR-ing the saved value back afterwards makes one blocked child block every
                    // ancestor.
                    bool saveCannotBeEvaluated = cannotBeEvaluated;
                    cannotBeEvaluated = false;
                    base.Visit(expression);
                    if (!cannotBeEvaluated)
                    {
                        if (fnCanBeEvaluated(expression))
                        {
                            candidates.Add(expression);
                        }
                        else
                        {
                            cannotBeEvaluated = true;
                        }
                    }
                    cannotBeEvaluated |= saveCannotBeEvaluated;
                }
                return expression;
            }
        }
    }
}
