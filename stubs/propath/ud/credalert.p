/* Emails credit control
   on a hold. */
DEFINE VARIABLE cTo AS CHARACTER NO-UNDO.

cTo = "credit". /* who */
RUN ud/sendmail.p (cTo).
