/*
 * Records that bowler achievement awards went out on a pick ticket. It lowers each award's on-hand
 * and allocated stock, logs the change in today's type 'A' inventory adjustment, then stamps the
 * local or national fulfilled date. Each step reruns the caller's SELECT as a derived table, and
 * the five statements go out as separate ExecuteQuery calls.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public class MarkBowlerAchievementAwardFulfilledService : QueryService, IMarkBowlerAchievementAwardFulfilledService
    {
        public void DecrementAndMarkAsPrinted(string fromStatement, string connectionString)
        {
            // Stock is decremented before dates are stamped. Every step reruns the caller's
            // SELECT, so if that SELECT filters on the fulfilled dates, stamping first would leave
            // nothing to count.
            Decrement(fromStatement, connectionString);
            MarkAsPrinted(fromStatement, connectionString);
        }

        private void Decrement(string fromStatement, string connectionString)
        {
            string adjustmentType = "A";

            // Builds one row per award: the count of achievements the caller lists for it, plus
            // today's 'A' adjustment id, or NULL when there is none. For example, three
            // achievements for award 7 with no adjustment today give (7, 3, NULL).
            string updateTable = String.Format(@" 
    SELECT  Award.Id as AwardId,  
            Amount as ChangeAmount,
            InventoryAdjustment.Id as InventoryAdjustmentId

    FROM  Award 
        INNER JOIN (
            SELECT AwardID, Count(BowlerAchievementID) as Amount
            FROM ({0})  as tbl
            GROUP BY AwardID) as tbl2 ON Award.ID = tbl2.AwardID 
        LEFT OUTER JOIN InventoryAdjustment ON InventoryAdjustment.AwardID = Award.ID AND 
                                               InventoryAdjustment.Type = '{1}' AND
                                               InventoryAdjustment.AdjustmentDate = Convert(date, GetDate()) ", 
            fromStatement, adjustmentType);

            // Subtracts that count from both quantities, so in the example OnHandQty 10 and
            // AllocatedQty 5 become 7 and 2.
            string updateAward = String.Format(
                @"
    UPDATE Award
    SET    OnHandQty    = OnHandQty    - ChangeAmount , 
           AllocatedQty = AllocatedQty - ChangeAmount
    FROM Award 
        INNER JOIN ({0}) as tbl2 ON Award.Id = AwardId", updateTable);

            // Adds the negative change to today's existing adjustment, for example Quantity -2
            // becomes -5; rows with a NULL id match nothing.
            string updateAdjustment = String.Format(
                @"
    UPDATE InventoryAdjustment
    SET    Quantity = Quantity - ChangeAmount 
    FROM InventoryAdjustment 
        INNER JOIN ({0}) as tbl2 ON InventoryAdjustment.Id = InventoryAdjustmentId", updateTable);


            string insertAdjustment = String.Format(
                @"
    INSERT INTO InventoryAdjustment
           (Id, AwardID, AdjustmentDate, Quantity, 
            Reason, Signature, Type, AdjustedOnOrderQty, XmitChangeFlag)
    SELECT dbo.fn_CreateKey(0), AwardId, Convert(date, GetDate()) as TransactionDate, -ChangeAmount as ChangeAmount,
           'Fulfilled via pick ticket' as Reason, 'System' as Signature , '{1}' as AdjustmentType, 
            0 as AdjustedOnOrderQty, 1 as XmitChangeFlag
    FROM ({0}) as tbl2
    WHERE tbl2.InventoryAdjustmentId IS NULL", updateTable, adjustmentType);

            this.ExecuteQuery(updateAward, connectionString);
            this.ExecuteQuery(updateAdjustment, connectionString);
            // Runs after updateAdjustment on purpose: once the new row exists, updateTable would
            // find it, and the update would subtract the count from it again.
            this.ExecuteQuery(insertAdjustment, connectionString);
        }

        private void MarkAsPrinted(string fromStatement, string connectionString)
        {
            // Stamps the local date only where the listed award is the local one and the date is
            // unset, so a rerun keeps the first date.
            var localAwardQuery = @"
    UPDATE BowlerAchievement
    SET BowlerAchievement.LocalAwardDateFulfilled = GetDate()
    WHERE BowlerAchievement.Id  In (
        SELECT BowlerAchievementID
        FROM (" + fromStatement + @") as tbl 
        WHERE AwardID = LocalAwardID AND LocalAwardDateFulfilled IS NULL)";

            var nationalAwardQuery = @"
    UPDATE BowlerAchievement
    SET BowlerAchievement.NationalAwardDateFulfilled = GetDate()
    WHERE BowlerAchievement.Id  In (
        SELECT BowlerAchievementID
        FROM (" + fromStatement + @") as tbl 
        WHERE AwardID = NationalAwardID AND NationalAwardDateFulfilled IS NULL)";

            // An achievement whose AwardID matches neither its local nor its national award keeps
            // both dates unchanged.
            this.ExecuteQuery(localAwardQuery, connectionString);
            this.ExecuteQuery(nationalAwardQuery, connectionString);
        }
    }
}
