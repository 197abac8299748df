using System;
using System.Collections;

namespace EvlaVio.Entities {

	/// <summary>
	/// A typed collection of Expression objects.
	/// </summary>
	public sealed class Expressions : System.Collections.CollectionBase {
        /// <summary>
        /// Initializes a new instance of the Expressions class
        /// </summary>
        /// <param name="holeFilterExpression">A definition of the complete filter used by the DynamicQuery object when 
        /// fetching data; in a simplified format. It uses AND or OR operators to separate each argument. All arguments
        /// are passed as parameters to the stored procedure, not inline. Argument may also include operators like '<','>',<>', etc.</param>
        public Expressions(string holeFilterExpression) {
            // Splitting happens at construction time, so a null filter throws here and an empty
            // one yields a single empty Expression.
            SplitFilter(holeFilterExpression);
        }
        /// <summary>
        /// Initializes a new instance of the Expressions class.
        /// </summary>
        public Expressions() {
		}
		
		/// <summary>
		/// Splits the input filter into a series of substring arguments, each of which is then added
		/// to this collection as an Expression.
		/// </summary>
		/// <param name="HoleFilterExpression">input filter</param>
        public void SplitFilter(string HoleFilterExpression) {
            int startPosition = 0;
            // Every " AND " split is found before any " OR " split, so a mixed filter is not split
            // in text order. The OR pass carries on from the last AND position.
            for (int i = 5; i <= HoleFilterExpression.Length; i++) {
                string sandwich = HoleFilterExpression.Substring(i - 5, 5).ToUpper();
                if (sandwich == " AND ") {
                    // The argument runs from startPosition up to the separator itself. For "a AND
                    // b", i is 6 when the window holds " AND ", and the length is 6 - 0 - 5 = 1,
                    // giving "a".
                    this.Add(new Expression(HoleFilterExpression.Substring(startPosition, i - startPosition - 5)));
                    // The next argument starts right after the separator, because i already points
                    // past the five-character window.
                    startPosition = i;
                }
            }
            for (int i = startPosition + 4; i <= HoleFilterExpression.Length; i++) {
                string sandwich = HoleFilterExpression.Substring(i - 4, 4).ToUpper();
                if (sandwich == " OR ") {
                    this.Add(new Expression(HoleFilterExpression.Substring(startPosition, i - startPosition - 4)));
                    startPosition = i;
                }
            }
            // The text after the last separator is always added, so n separators give n + 1
            // expressions.
            this.Add(new Expression(HoleFilterExpression.Substring(startPosition)));
		}

		/// <summary>
		/// Gets the Expression object at the specified index.
		/// </summary>
		/// <value>The <see cref="EvlaVio.Entities.Expression"/>.</value>
		public Expression Item(int Index) {
			return ((Expression)(List[Index]));
		}

		/// <summary>
		/// Adds an instance of type Expression to the Expressions.
		/// </summary>
		/// <param name="value">An instance of Expression to add.</param>
		public int Add(Expression value) {
			return List.Add(value);
		}

		/// <summary>
		/// Removes an instance of type Expression from the Expressions.
		/// </summary>
		/// <param name="value">An instance of Expression to remove.</param>
		public void Remove(Expression value) {
			List.Remove(value);
		}
	}
}
