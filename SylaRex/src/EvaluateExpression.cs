/*
 * Grades a submitted answer string against a reference answer. MatchFct normalizes the submitted
 * text, then works through a fixed chain of tests: exact text, value at fixed sample points,
 * matrices, integrals, pairs, equations and other forms. It returns 1 for a match and 2, 3 or 4
 * for graded mismatches. The numeric tests pass both strings through SylaRex.Pars and
 * EvaluateEqn.Parse, giving variable values as strings in a Hashtable. The Assign* helpers write
 * the result, ans, error and det fields, which MatchFct reads right after each call. EqnEvaluate
 * is separate: divideEqn fills eqn, xval and yval first, and the x and y values persist between
 * calls.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;

namespace SylaRex
{
	public class EvaluateExpression
	{
		/// <summary>
		/// Submitted-expression values from the last evaluation; index 1 is written only by
		/// AssignDoubleVal, for the second sample point.
		/// </summary>
		private double[] result = new double[2];
		/// <summary>
		/// Differences between result and ans; AssignTVal writes index 0, and the +C branch of
		/// MatchFct writes both indices.
		/// </summary>
		private double[] error = new double[2];
		/// <summary>
		/// Reference-answer values from the last evaluation; EvaluateExp also overwrites index 0,
		/// so it holds whichever call ran last.
		/// </summary>
		private double[] ans = new double[2];
		/// <summary>
		/// AssignVal fills these as the relative error |(r-a)/a|, its reciprocal |a/(r-a)| and the
		/// absolute difference |r-a|.
		/// </summary>
		private double[] det = new double[3];
		private string[] deter = new string[2];
		
		/// <summary>
		/// Score of the last AssignVal or AssignTVal call, which MatchFct compares against its
		/// tolerance bands.
		/// </summary>
		protected double err = 0;
		
		/// <summary>
		/// The reference answer after SylaRex.Pars, set by MatchFct once the text-based tests have
		/// all fallen through.
		/// </summary>
		private string parsedAns="";
 
		/// <summary>
		/// Expression part left by divideEqn, replaced by its parsed form in EqnEvaluate.
		/// </summary>
		private string eqn = "";
		private double numval = 0;
		private double denval = 0;
		/// <summary>
		/// Variable values keep their last assignment across calls and start at 0; an input without
		/// a value for a variable reuses the old one.
		/// </summary>
		private double xval =0;
		private double yval =0;
		
		/**
         * equationを評価する
         * 
         * */
		public double EqnEvaluate(string str)
		{
			  // Runs first because it sets eqn, xval and yval; for example "x^2,3" leaves eqn
			  // "x^2" and xval 3.
			  divideEqn(str);
			  
			SylaRex yp=new SylaRex();
			eqn=yp.Pars(eqn);
			
			EvaluateEqn com=new EvaluateEqn();
			#region hashテーブルの処理
			
			// EvaluateEqn.Parse receives the variable values as the strings that double.ToString
			// produces.
			System.Collections.Hashtable h = new System.Collections.Hashtable();
			h.Add("x", xval.ToString());
			h.Add("y", yval.ToString());
			#endregion
				
			return com.Parse(eqn,h);
		}

		/**字をわける
		 * 
		 * */
		 public void divideEqn(string str)
		{
			// Removing backslashes turns TeX commands such as "\frac" into plain words before the
			// comma split.
			str = str.Replace(" ","");
			str = str.Replace("\\", "");
			if (str.IndexOf(",")>=0)
			{
				// Counting from the first comma to the end gives the total number of commas; for
				// "x+y,1,2", num is 2.
				int index = str.IndexOf(",");
				int num=0;
				// ,の数を数える
				for (int i=0;i<str.Length-index ; i++)
				{

					if ( str.Substring(index+i, 1) == "," )
					{
						num ++;
					}
				}

				string[] seval;
					seval=str.Split(',');
				// An x-only expression takes its value from seval[1]. Because "exp" contains an x,
				// an expression with exp and no y matches none of the three branches, so it gets
				// no new value and only eqn changes.
				if(seval[0].IndexOf("x") >= 0 && seval[0].IndexOf("exp")<0 && seval[0].IndexOf("y")<0)
				{
					seval[1]=seval[1].Replace("pi","3.1415926535897932385");
					seval[1]=seval[1].Replace("e","2.7182818284590452354");
					// The x value is seval[1] in both forms "expr,value" and "expr,xvalue,yvalue".
					if(num == 1 || num == 2)
					{
						// A fraction such as "3/4" gives numval 3 and denval 4, so xval is 0.75; a
						// plain number uses denval 1.
						if(seval[1].IndexOf("/")>=0)
						{
							string[]  noref;
							noref=seval[1].Split('/');
							numval=double.Parse(noref[0]);
							denval=double.Parse(noref[1]);
						}
						else
						{
							numval=double.Parse(seval[1]);
							denval=1;
						}
						xval=numval/denval;
						
					}
					
				}
				else if (seval[0].IndexOf("x")<0 && seval[0].IndexOf("y")>=0)
				{
					// With one comma, seval[1] holds the y value.
					if(num == 1)
					{
						seval[1]=seval[1].Replace("pi","3.1415926535897932385");
						seval[1]=seval[1].Replace("e","2.7182818284590452354");
						
						if(seval[1].IndexOf("/")>=0)
						{
							string[]  noref;
							noref=seval[1].Split('/');
							noref[0]=noref[0].Replace("pi","3.1415926535897932385");
							noref[1]=noref[1].Replace("pi","3.1415926535897932385");
							noref[0]=noref[0].Replace("e","2.7182818284590452354");
							noref[1]=noref[1].Replace("e","2.7182818284590452354");
							numval=double.Parse(noref[0]);
							denval=double.Parse(noref[1]);
						}
						else
						{
							numval=double.Parse(seval[1]);
							denval=1;
						}
						yval=numval/denval;
					}
					else
					{
						// The form "expr,xvalue,yvalue" gives y in seval[2].
						numval=double.Parse(seval[2]);
						denval=1;
						yval=numval/denval;
					}
						
					
				}
				else if (seval[0].IndexOf("x")>=0 && seval[0].IndexOf("y")>=0)
				{
					// Both variables are read only in the two-comma form: x from seval[1] and y
					// from seval[2]. Any other count leaves both values unchanged.
					if(num == 2)
					{
						seval[1]=seval[1].Replace("pi","3.1415926535897932385");
						seval[1]=seval[1].Replace("e","2.7182818284590452354");
						if(seval[1].IndexOf("/")>=0)
						{
							string[]  noref;
							noref=seval[1].Split('/');
							numval=double.Parse(noref[0]);
							denval=double.Parse(noref[1]);
						}
						else
						{
							numval=double.Parse(seval[1]);
							denval=1;
						}
						xval=numval/denval;
						
						seval[2]=seval[2].Replace("pi","3.1415926535897932385");
						seval[2]=seval[2].Replace("e","2.7182818284590452354");
						if(seval[2].IndexOf("/")>=0)
						{
							string[]  noref;
							noref=seval[2].Split('/');
							noref[0]=noref[0].Replace("pi","3.1415926535897932385");
							noref[1]=noref[1].Replace("pi","3.1415926535897932385");
							noref[0]=noref[0].Replace("e","2.7182818284590452354");
							noref[1]=noref[1].Replace("e","2.7182818284590452354");
							numval=double.Parse(noref[0]);
							denval=double.Parse(noref[1]);
						}
						else
						{
							numval=double.Parse(seval[2]);
							denval=1;
						}
						yval=numval/denval;
					}
						
					
				}
				
				// Whatever branch ran, only the part before the first comma is kept as the
				// expression.
				eqn=seval[0];
			}
			else
			{
				// All three paths store the whole string, so xval and yval keep their earlier
				// values.
				if(str.IndexOf("x")>=0)
				{
					int ind = str.IndexOf("x");

					// An "x" followed by "p" is part of exp; any other "x" is the variable, read with
					// xval as an earlier call left it.
					if(ind+1< str.Length && str.Substring(ind+1, 1) =="p")
					{
				
						eqn=str;
					}
					else
					{
						eqn=str;
					}
				}
				else
				{
					eqn=str;
				}

			}

		}
		
		
		
		/**
		 * TEXからならったのを元に計算 (数値をかえしている)
		 * */
	
		public double EvaluateExp(string anstext)
		{
			// Evaluates one expression at the fixed point x=1.123, y=1.235, z=1.345. MatchFct
			// treats two strings with exactly equal results here as the same value.
			SylaRex yp=new SylaRex();
			EvaluateEqn com=new EvaluateEqn();
			string anstextval=yp.Pars(anstext);
			Hashtable h = new Hashtable();
			h.Add("x",(1.123).ToString());
			h.Add("y",(1.235).ToString());
			h.Add("z",(1.345).ToString());
			ans[0] = com.Parse(anstextval,h);

			return ans[0];
		}
		
		
		/// <summary>
		/// Scores an answer against the submission at one (x, y, t) point. Unlike AssignVal, the
		/// error is relative to the submitted value r, not to the reference.
		/// </summary>
		private double AssignTVal(string str , string anstext , double x , double y , double t)
		{
			SylaRex yp=new SylaRex();
			EvaluateEqn com=new EvaluateEqn();
			string anstextval=yp.Pars(anstext);
			str = yp.Pars(str);
			Hashtable h = new Hashtable();
			h.Add("x",x.ToString());
			h.Add("y",y.ToString());
			h.Add("t",t.ToString());
			
			result[0] = com.Parse(str,h);
			ans[0] = com.Parse(anstextval,h);

			// When r is 0 the raw difference r-a is returned; otherwise (r-a)/r is returned, e.g.
			// r=2, a=1.5 gives 0.25.
			if (result[0]==0)
			{
				error[0] = (result[0]-ans[0]);
				return error[0];
			}
				error[0] = (result[0]-ans[0])/result[0];

			return error[0];
		}
		
		/// <summary>
		/// Returns 0 for an accepted match, 100 when only the reference value is 0, 3.14 as a
		/// marker that MatchFct maps to grade 4, and otherwise the relative error det[0].
		/// </summary>
		private double AssignVal(string str , string anstext , double x , double y)
		{
			SylaRex yp=new SylaRex();
			EvaluateEqn com=new EvaluateEqn();
			string anstextval=yp.Pars(anstext);
			str = yp.Pars(str);
			Hashtable h = new Hashtable();
			h.Add("x",x.ToString());
			h.Add("y",y.ToString());
			
			result[0] = com.Parse(str,h);
			ans[0] = com.Parse(anstextval,h);

			// Double division by zero gives infinity or NaN rather than throwing; the case where
			// the reference value is 0 is decided afterwards.
			det[0] = Math.Abs((result[0]-ans[0])/ans[0]);
			det[1] = Math.Abs(ans[0]/(result[0]-ans[0]));
			det[2] = Math.Abs(result[0]-ans[0]);
			
			DecimalToFrac dtof = new DecimalToFrac();
			deter[0] = dtof.DecToRat(det[0]);
			deter[1] = dtof.DecToRat(det[1]);

			
			if (ans[0]==0)
			{
				if (result[0] == 0)
				{
					return 0;
				}
				return 100;
			}
			
			// A relative error below 1e-9 is rounding between equivalent forms, not a
			// difference; NaN still counts as one.
			if(!(det[0] < 1e-9))
			{
				// Each value's ToString text must contain a "." for det[0] to be returned. For
				// r=1.1, a=1 all three do, giving about 0.1. For r=2, a=1 all are "1", so 3.14 is
				// returned. NaN prints without a dot, so it also gives 3.14.
				if (det[0].ToString().IndexOf(".")>=0 && det[1].ToString().IndexOf(".")>=0 && det[2].ToString().IndexOf(".")>=0)
				{
					return det[0];
				}
				else
				{
					return 3.14;
				}
			}
			else
			{
				return 0;
			}
		}
		
		
		
		/// <summary>
		/// Evaluates both expressions with x set to each of two points in turn. The caller can then
		/// see whether they differ by the same constant at both points.
		/// </summary>
		private void AssignDoubleVal(string str , string anstext , double x , double y)
		{
			try
			{
				SylaRex yp=new SylaRex();
				EvaluateEqn com=new EvaluateEqn();

				string anstextval=yp.Pars(anstext);
				str = yp.Pars(str);
				Hashtable h = new Hashtable();
				h.Add("x",x.ToString());
				result[0] = com.Parse(str,h);
				ans[0] = com.Parse(anstextval,h);
				
				Hashtable h1 = new Hashtable();
				h1.Add("x",y.ToString());
				result[1] = com.Parse(str,h1);
				ans[1] = com.Parse(anstextval,h1);
			}
			catch (Exception)
			{
				// No value: the errors below are NaN, not those of values left by an earlier call.
				result[0] = result[1] = double.NaN;
			}
		}


		/**
		 * 比較する→引数は解答記入欄の値とDBの答えの値
		 * **/
		public int MatchFct(string str,string anstext)
		{
			// Only the submitted text is normalized here; the reference answer gets only the
			// \theta substitution.
			str = str.Replace("U","\\cup");
			str = str.Replace(" ","");
			str = str.Replace("π","\\pi");
			str = str.Replace("∞","16331778728383844"); //このふたつがないとMessageクラスからおかしくなる
			str = str.Replace("-∞","-16331778728383844");
			str = str.Replace("^2","^{2}");
			str = str.Replace("^3","^{3}");
			str = str.Replace("存在しない","99999999");
			str = str.Replace("DNE","99999999");
			str = str.Replace("\\\\","\\");
			str = str.Replace("\\theta","0.5");

			anstext = anstext.Replace("\\theta","0.5");
			

			// 解答記入欄の値と問題の答えの値が等しくなる時
			if (str == anstext)
			{
				return 1;

			}
			//他の変数との兼ね合い
			else if(EvaluateExp(str) == EvaluateExp(anstext))
			{
				return 1;

			}
			//	分岐点が入っている時の場合→比較の場合は正答率2割にする
			else if(str.IndexOf("@")>0 && anstext.IndexOf("@")>0)
			{
					if(str == anstext)
					{
						return 1;
					}
					else
					{
						//--------------------
						
						// Without "(" the whole answer is read as the matrix.
						string[] analys = (str.IndexOf('(') < 0 ? "(" + str : str).Split('(');
						string[] answer = anstext.Split('(');
						
						double prean =1;
						double prean1 =1;
						
						// An empty factor before "(" means 1.
						if (analys[0]=="")
						{
							prean = 1;
						}
						else
						{
							prean = EvaluateExp(analys[0]);
						}
						
						if (answer[0]=="")
						{
							prean1 = 1;
						}
						else
						{
						  prean1 = EvaluateExp(answer[0]);
						}
						
						
						analys[1] = analys[1].Replace(")","");
						// Fixed 20x20 storage; more rows or entries than that go out of range.
						double[,] arr1 = new double[20,20];
						string[] anaar1 = analys[1].Split('@');
						string[] eqn1;
						
						for (int i = 0 ; i < anaar1.Length ; i++)
						{
							eqn1 = anaar1[i].Split('&');
							
							for (int j = 0 ; j < eqn1.Length ; j++)
							{
								eqn1[j] = EvaluateExp(eqn1[j]).ToString();
								// The argument is already a string, so the format pattern leaves
								// the text unchanged, and the entry is the evaluated value parsed
								// back.
								arr1[i,j] = double.Parse(String.Format("{0:#;-#;0}",eqn1[j]));
							}
						}
						
						//-------------------
						
						
						answer[1] = answer[1].Replace(")","");
						double[,] arr2 = new double[20,20];
						string[] anaar2 = answer[1].Split('@');
						string[] eqn2;
						
						for (int i = 0 ; i < anaar2.Length ; i++)
						{
							eqn2 = anaar2[i].Split('&');
							
							for (int j = 0 ; j < eqn2.Length ; j++)
							{
								eqn2[j] = EvaluateExp(eqn2[j]).ToString();
								arr2[i,j] = double.Parse(String.Format("{0:#;-#;0}",eqn2[j]));
							}
						}
						
						//-------------------
						// Matrices of another shape (the "&" and "@" in their order) differ; then
						// every entry of each row is compared.
						int a = Regex.Replace(analys[1], "[^&@]", "") == Regex.Replace(answer[1], "[^&@]", "") ? 0 : 1;
						// The loop bounds come from the reference matrix, and both entries are
						// scaled by their factors first. So "2(1&2@3&4)" matches "(2&4@6&8)", and
						// a missing submitted entry stays 0.
						for (int i = 0 ; i < anaar2.Length ; i++)
						{
							for (int j = 0 ; j < anaar2[i].Split('&').Length ; j++)
							{
								arr2[i,j] = prean1*arr2[i,j];
								arr1[i,j] = prean *arr1[i,j];
								
								if(arr2[i,j]!=arr1[i,j])
								{
									a++;
								}
							}
						}
						

						if(a == 0)
						{
							return 1;
						}
						else
						{
							return 2;
						}
					}
				
			}
			//定積分の時の場合
			else if(str.IndexOf("int")>0 && anstext.IndexOf("int")>0)
			{
				if(str == anstext)
				{
					return 1;
				}
				
				return 2;
				
			}//不定積分の場合
			else if (anstext.IndexOf("\\cup")>0 || anstext.IndexOf("\\infty")>0 || str.IndexOf("\\infty")>0)
			{
				if(str == anstext)
				{
					return 1;
				}
				else
				{
					return 2;
				}
			}
			else if (anstext.IndexOf(',')>0 && str.IndexOf(',')<0)
			{
				return 2;
			}
			else if (anstext.IndexOf("dx")>0 && str.IndexOf("dx")<0)
			{
				return 2;
			}
			//ラグランジュの第２項
			else if (anstext.IndexOf(',')>0 && str.IndexOf(',')>0 && str.IndexOf("\\infty")==-1)
			{
				string[] lag = str.Split(',');
				string[] lag1 = anstext.Split(',');

				int a=lag[1].Length;
				int b=lag1[1].Length;

				lag[0]=lag[0].Substring(1);
				lag1[0]=lag1[0].Substring(1);

				lag[1]=lag[1].Substring(0,a-1);
				lag1[1]=lag1[1].Substring(0,b-1);

				if(EvaluateExp(lag[0]) == EvaluateExp(lag1[0]) && EvaluateExp(lag[1]) == EvaluateExp(lag1[1]))
				{
					return 1;
				}
				else
				{
					return 2;
				}
			}
			// dxやdyを除去した方が、良さそう 結局書き換える。--> 消去しました
			else if (str.IndexOf("dx")>=0 || str.IndexOf("dy")>=0)
			{
				// Differential markers are removed from both sides before the numeric comparison.
				str = str.Replace("df=","");
				str = str.Replace("dx","");
				str = str.Replace("dy","");

				anstext=anstext.Replace("dx","");
				anstext=anstext.Replace("dy","");

				if(EvaluateExp(str)==EvaluateExp(anstext))
				{
					return 1;
				}
				else
				{
					return 2;
				}

			}

			//x=t y=t-1
			//x=\cos(\theta)
			// xとかを含んだときに=で分割する？？ 
			//^{}がない場合がある 
			else if ( anstext.IndexOf("x") >0 && anstext.IndexOf("y") >0 || anstext.IndexOf("=") >0)
			{
				string[] sides = str.Split('=');
				string[] ansSides = anstext.Split('=');
				if(sides.SequenceEqual(ansSides))
				{
					return 1;
				}
				else
				{
					return 2;
				}
			}
			// 媒介変数表示の場合
			else if (anstext.IndexOf("x") > 0 && anstext.IndexOf("y") > 0 && anstext.IndexOf("z") > 0 || anstext.IndexOf("=") >0)
			{
				string[] sides = str.Split('=');
				string[] ansSides = anstext.Split('=');
				if(sides.SequenceEqual(ansSides))
				{
					return 1;
				}
				else
				{
					return 2;
				}
			}

			else if ( anstext=="収束" || anstext == "発散")
			{
				if(str == anstext)
				{
					return 1;
				}
				else if(str != anstext && anstext=="発散")
				{
					return 2;
				}
				else if(str != anstext && anstext=="収束")
				{
					return 2;
				}
			}
			//****TeXをパースしたらダメになる式があるから回避************************//

			else if (anstext.IndexOf("x")>0 && anstext.IndexOf("\\frac")>0)
			{
				// Small sample points are used here; any error from 0.0001 up, including the 100
				// and 3.14 markers, grades 2.
				err = AssignVal(str, anstext, 0.0123, 0.01123);

				if(Math.Abs(err) < 0.0001)
				{
					return 1;

				}
				else
				{
					return 2;
				}
				
			}
			//--------
			SylaRex yorans = new SylaRex();
			parsedAns = yorans.Pars(anstext);
			EvaluateEqn evans =new EvaluateEqn();

			// A "t" after the first character selects the three-variable score, relative to the
			// submitted value.
			if(anstext.IndexOf("t")>0)
			{
				err = AssignTVal(str, anstext, 1.123, 1.345, 1.735);
				if(str==parsedAns || Math.Abs(err) < 0.0001)
				{
					return 1;
				}
				else
				{
					return 2;
				}
			}
			//--------------

			else if((parsedAns.IndexOf("x")<0 && parsedAns.IndexOf("y")<0) || parsedAns.IndexOf("infty")>0)
			{
				// Constant answers. After a miss, a submission with a backslash, or a reference
				// with "/", grades by the absolute gap left in result and ans: under 1 gives 2,
				// over 1 gives 3. Exactly 1 falls through to 4.
				err = AssignVal(str, anstext, 1.123, 1.235);
				
				if(str==parsedAns || Math.Abs(err) < 0.0001)
				{
					return 1;
				}

				else if(parsedAns == "DNE")
				{
					return 2;
				}
				else if (str == "収束" && anstext == "発散" || str == "発散" && parsedAns=="収束")
				{
					return 2;
				}
				else if((str.IndexOf("\\")>=0 || parsedAns.IndexOf("/")>=0) && Math.Abs(result[0]-ans[0]) < 1.0)
				{
					
					return 2;
				}
				else if((str.IndexOf("\\")>=0 || parsedAns.IndexOf("/")>=0) && Math.Abs(result[0]-ans[0]) > 1.0)
				{
					return 3;
				}
				else
				{
					return 4;
				}
			}

			else if(parsedAns.IndexOf("int")>=0)
			{
				// Definite integrals are expanded repeatedly until no "int" is left in the parsed
				// answer.
				do{
					parsedAns = yorans.DefiniteInt(parsedAns);
				}while(parsedAns.IndexOf("int")>=0);
				
				err = AssignVal(str, parsedAns, 1.123, 1.235);
				 
				// Bands: up to 0.0001 is 1, below 1 is 2, between 1 and 3 is 3, and the 3.14
				// marker is 4. Anything else, such as exactly 1 or 100, is rescored from the raw
				// answer at other points.
				if(Math.Abs(err) <= 0.0001)
				{
					return 1;

				}
				
				else if(Math.Abs(err) > 0.0001 && Math.Abs(err) < 1.0)
				{
					return 2;
				}
				else if(Math.Abs(err) > 1.0 && Math.Abs(err) < 3)
				{
					return 3;
				}
				else if(Math.Abs(err) == 3.14)
				{
					return 4;
				}
				
				// sinやcosの逆関数の時には表示の値を変えて計算したらいいと思う sqrt
				else 
				{
					// Inverse trig and sqrt in the submission select small sample points, and this
					// second scoring ends in 3 by default.
					if(str.IndexOf("sin^{-1}")>=0 || str.IndexOf("cos^{-1}")>=0 || str.IndexOf("sqrt")>=0 || str.IndexOf("sqrt{1 - ")>0)
					{
						err = AssignVal(str, anstext, 0.0123, 0.01123);
					}
					else
					{
						err = AssignVal(str, anstext, 1.123, 1.345);
					}
					
					if(Math.Abs(err) <= 0.0001)
					{
						return 1;

					}
					
					else if(Math.Abs(err) > 0.0001 && Math.Abs(err) < 1)
					{
						return 2;
					}
					else if(Math.Abs(err) > 1.0 && Math.Abs(err) < 3)
					{
						return 3;
					}
					else if(Math.Abs(err) == 3.14)
					{
						return 4;
					}
					else
					{
						return 3;
					}
				}
			}
			
			else if(anstext.IndexOf("+ c")>=0 || anstext.IndexOf("+ C")>=0 || anstext.IndexOf("+C")>=0)
			{
				int len = str.Length;
				// A submission ending in "+c" or "+C" has it removed and is checked for a constant
				// difference. For example, "x^2+1" against "x^2" differs by 1 at both points, so
				// error[0] equals error[1] and the grade is 1.
				if(len-2 >= 0 && (str.Substring(len-2) == "+c" || str.Substring(len-2) == "+C"))
				{
					// len is still the original length, so for "x^2+c" the first line gives "x^2".
					// The second line then sees "x^2" and an empty tail, which leaves it
					// unchanged.
					str = str.Substring(0,len-2) + str.Substring(len-2).Replace("+c","");
					str = str.Substring(0,len-2) + str.Substring(len-2).Replace("+C","");
					
					AssignDoubleVal(str, anstext, 1.123, 1.345);
					error[0] = result[0]-ans[0];
					error[1] = result[1]-ans[1];
					
					// If the evaluation failed, both errors are NaN and every comparison is false,
					// so the grade is 2.
					if(Math.Abs(error[0]) <= 0.0001 && Math.Abs(error[1]) <= 0.0001)
					{
						return 1;
					}
					else if(error[0] == error[1])
					{
						return 1;
					}
					else
					{
						return 2;
					}
				}
				else
				{
					// Without a constant in the submission it is scored directly. Here, an error
					// of exactly 1 still grades 2.
					if(anstext.IndexOf("sin^{-1}")>=0 || anstext.IndexOf("cos^{-1}")>=0)
					{
						err = AssignVal(str, anstext, 0.911, 0.9123);
					}
					else
					{
						err = AssignVal(str, anstext, 1.123, 1.345);
					}
					
					if(Math.Abs(err) <= 0.0001)
					{
						return 1;
					}
					else if(Math.Abs(err) > 0.0001 && Math.Abs(err) <= 1)
					{
						return 2;
					}
					else if(Math.Abs(err) > 1.0 && Math.Abs(err) < 3)
					{
						return 3;
					}
					else if(Math.Abs(err) == 3.14)
					{
						return 4;
					}
					else
					{
						return 3;
					}
				}
			}
			
			else
			{
				if(str.IndexOf(",")>=0)
				{
					// Both strings get the same comma substitution, so pairs are compared as
					// adjacent parenthesized groups.
					str = str.Replace(",",")(");
					anstext = anstext.Replace(",",")(");
				}
				
				if(anstext.IndexOf(",")>=0)
				{
					// A reference of the form "expr,value" is reduced to the text of expr
					// evaluated with x set to value.
					string[] vals = anstext.Split(',');
					vals[0] = yorans.Pars(vals[0]);
					Hashtable hv = new Hashtable();
					hv.Add("x",vals[1]);
					anstext = evans.Parse(vals[0],hv).ToString();
				}
				
				while(anstext.IndexOf("int_")>=0)
				{
					anstext = yorans.DefiniteInt(anstext);
				}
				
				if(anstext == str)
				{
					return 1;
				}
				else
				{
					if(anstext.IndexOf("sin^{-1}")>=0 || anstext.IndexOf("cos^{-1}")>=0 || anstext.IndexOf("sqrt")>=0)
					{
						// Inverse trig or sqrt in the reference selects smaller points; answers
						// with both x and y use a slightly different x.
						err = AssignVal(str, anstext, 0.123, 0.1123);
					}
					else if(anstext.IndexOf("x")>0 && anstext.IndexOf("y")>0)
					{
						err = AssignVal(str, anstext, 1.1235, 1.345);
					}
					else
					{
						err = AssignVal(str, anstext, 1.123, 1.345);
					}
					
					// This last branch treats only a zero error as correct (AssignVal gives 0 for
					// a rounding-level difference), unlike the 0.0001 tolerance used elsewhere.
					if(Math.Abs(err) == 0)
					{
						return 1;
					}
					else if(Math.Abs(err) > 0 && Math.Abs(err) < 3)
					{
						// Any nonzero error below 3, including 100 as no value, grades 2 only if
						// below 3; so 100 and NaN fall to 3, and the 3.14 marker gives 4.
						return 2;
					}
					else if(Math.Abs(err) == 3.14)
					{
						return 4;
					}
					else
					{
						return 3;
					}
				}
			}
			
			
		}
		
	}
}
