INSERT INTO WorkQueueLanes (ID, Name, WorkType, Lane, AllowEnqueue, AllowDequeue, CommissionedAt)
VALUES ('6f1c2b1e-0a4e-4f43-9a52-1d2a57c0b001', 'policies-primary', 'Policy', 1, 1, 1, '2026-01-05');
INSERT INTO WorkQueueLanes (ID, Name, WorkType, Lane, AllowEnqueue, AllowDequeue, CommissionedAt)
VALUES ('6f1c2b1e-0a4e-4f43-9a52-1d2a57c0b002', 'policies-overflow', 'Policy', 2, 1, 0, '2026-02-01');
