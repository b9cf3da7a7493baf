/*
 * Keeps running statistics for ranks 1 to 4 in a 4×8 table. For each rank it holds the count, sum,
 * maximum and minimum of tokuten values in columns 0–3 and of katiten values in columns 4–7.
 * clrToukei resets counts and sums to zero and max/min to sentinels, so a getter returns a
 * sentinel until a value is added. An out-of-range rank makes add return false and get return 0. A
 * name and start/end dates are stored alongside but never used by the statistics.
 */
using System;


namespace vallelix
{
	class Toukei
	{
		public enum toukeiType
		{
			tokuCnt = 0,
			tokuAll  = 1,
			tokuMax  = 2,
			tokuMin  = 3,
			katiCnt  = 4,
			katiAll  = 5,
			katiMax  = 6,
			katiMin  = 7,
			itemCnt  = 8,
		}; 

		private string name;
		private DateTime stDate;
		private DateTime edDate;
		/// <summary>
		/// Row is rank minus one. Column is the toukeiType value, and itemCnt (8) is the column
		/// count.
		/// </summary>
		private int[,] toukeiDat = new int[4,(int)toukeiType.itemCnt];

		public Toukei()
		{
			name    = "";
			stDate  = DateTime.Parse("2999-12-31 23:59:59");
			edDate  = DateTime.Parse("2999-12-31 23:59:59");

			clrToukei();
		}

		public void setName(string nm)
		{
			name = nm.Trim();
		}

		public string getName()
		{
			return name;
		}

		public void setStDate(DateTime dt)
		{
			stDate = dt;
		}

		public DateTime getStDate()
		{
			return stDate;
		}

		public void setEdDate(DateTime dt)
		{
			edDate = dt;
		}

		public DateTime getEdDate()
		{
			return edDate;
		}

	//		クリア
		public void clrToukei()
		{
			int   ju;
			for(ju=0;ju < 4;ju++){
				toukeiDat[ju,(int)toukeiType.tokuCnt] =  0;
				toukeiDat[ju,(int)toukeiType.tokuAll]  =  0;

				// Sentinels are replaced by the first value added: adding 120 to an empty rank
				// sets max and min both to 120.
				toukeiDat[ju,(int)toukeiType.tokuMax] = -9999999;
				toukeiDat[ju,(int)toukeiType.tokuMin] =  9999999;

				toukeiDat[ju,(int)toukeiType.katiCnt] =  0;
				toukeiDat[ju,(int)toukeiType.katiAll]  =  0;

				toukeiDat[ju,(int)toukeiType.katiMax] = -9999;
				toukeiDat[ju,(int)toukeiType.katiMin] =  9999;
			}
		}


	//		統計用データを加える。
		public bool addTokuten(int juni, int val)
		{
			if(juni < 1 || 4 < juni){
				return false;
			}

			// Rank 1 maps to row 0. Example: addTokuten(2, 30) then addTokuten(2, -10) leaves row
			// 1 with count 2, sum 20, max 30, min -10.
			toukeiDat[juni-1, (int)toukeiType.tokuCnt] += 1;
			toukeiDat[juni-1, (int)toukeiType.tokuAll]  += val;

			if(toukeiDat[juni-1, (int)toukeiType.tokuMax] < val){
				toukeiDat[juni-1, (int)toukeiType.tokuMax] = val;
			}
			if(toukeiDat[juni-1, (int)toukeiType.tokuMin] > val){
				toukeiDat[juni-1, (int)toukeiType.tokuMin] = val;
			}
			return true;
		}

		//		統計用データを取得
		public int getTokuData(int juni, toukeiType type)
		{
			if(juni < 1 || 4 < juni){
				return 0;
			}
			// Only tokuCnt through tokuMin are accepted, so getTokuData(1, toukeiType.katiAll)
			// returns 0 rather than the katiten sum.
			if(type < toukeiType.tokuCnt || toukeiType.tokuMin < type){
				return 0;
			}
			return toukeiDat[juni-1, (int)type];
		}

		public bool addKatiten(int juni, int val)
		{
			if(juni < 1 || 4 < juni){
				return false;
			}

			toukeiDat[juni-1, (int)toukeiType.katiCnt] += 1;
			toukeiDat[juni-1, (int)toukeiType.katiAll]  += val;

			if(toukeiDat[juni-1, (int)toukeiType.katiMax] < val){
				toukeiDat[juni-1, (int)toukeiType.katiMax] = val;
			}
			if(toukeiDat[juni-1, (int)toukeiType.katiMin] > val){
				toukeiDat[juni-1, (int)toukeiType.katiMin] = val;
			}
			return true;
		}

		//		統計用データを取得
		public int getKatiData(int juni, toukeiType type)
		{
			if(juni < 1 || 4 < juni){
				return 0;
			}
			// Only katiCnt through katiMin pass, so asking this getter for a tokuten column
			// returns 0.
			if(type < toukeiType.katiCnt || toukeiType.katiMin < type){
				return 0;
			}
			return toukeiDat[juni-1, (int)type];
		}


	}
}
