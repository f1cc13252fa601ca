using System;

namespace CAMLProb
{
	/// <summary>
	/// 行列の文字列形式 "a&amp;b@c&amp;d"（行を '@'，成分を '&amp;' で区切る）の読み書き．
	/// Vector, Matrix, Determinant, DeterminantByDefinition, InverseMatrixE が使う．
	/// </summary>
	internal static class MatrixText
	{
		public static int[,] Parse(string mat)
		{
			string[] rows = mat.Split('@');
			int[,] m = new int[rows.Length, rows[0].Split('&').Length];
			for (int i = 0; i < rows.Length; i++)
			{
				string[] cells = rows[i].Split('&');
				for (int j = 0; j < cells.Length; j++)
				{
					m[i, j] = int.Parse(cells[j]);
				}
			}
			return m;
		}

		/// <summary>rows×cols の行列の文字列．(i,j) 成分は cell(i, j)．</summary>
		public static string Build(int rows, int cols, Func<int, int, string> cell)
		{
			string[] r = new string[rows];
			for (int i = 0; i < rows; i++)
			{
				string[] c = new string[cols];
				for (int j = 0; j < cols; j++)
				{
					c[j] = cell(i, j);
				}
				r[i] = string.Join("&", c);
			}
			return string.Join("@", r);
		}

		/// <summary>括弧を含む成分の行列を TeX の pmatrix にする（"(a&amp;b@c&amp;d)" の略記は括弧を含められない）．</summary>
		public static string Tex(string mat)
		{
			return "\\begin{pmatrix}" + mat.Replace("@", "\\\\") + "\\end{pmatrix}";
		}

		/// <summary>負の数を括弧で囲む（式の中に書くため）．</summary>
		public static string Paren(int v)
		{
			return v < 0 ? "(" + v + ")" : v.ToString();
		}
	}
}
